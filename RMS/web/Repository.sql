CREATE TABLE IF NOT EXISTS trains (id INTEGER PRIMARY KEY AUTOINCREMENT, title TEXT, source TEXT, destination TEXT, date TEXT, time TEXT);
CREATE TABLE IF NOT EXISTS tclasses (id INTEGER PRIMARY KEY AUTOINCREMENT, title TEXT, seats INTEGER, price INTEGER, tid INTEGER);
CREATE TABLE IF NOT EXISTS users (id INTEGER PRIMARY KEY AUTOINCREMENT, username TEXT, password TEXT, email TEXT, account_no TEXT, status TEXT, type TEXT);
CREATE TABLE IF NOT EXISTS msgs (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, email TEXT, subject TEXT, message TEXT);
CREATE TABLE IF NOT EXISTS tickets (id INTEGER PRIMARY KEY AUTOINCREMENT, train_id INTEGER, user_id INTEGER, seat_no INTEGER, cid INTEGER, class_title TEXT, train_title TEXT);
INSERT INTO users (username, password, email, account_no, status, type)
    SELECT 'admin', 'admin', '', '', 'Unblocked', 'admin' WHERE NOT EXISTS (SELECT 1 FROM users WHERE type = 'admin');

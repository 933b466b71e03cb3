/*
 * Implements Iinterface over a SQLite database. The static constructor runs the embedded
 * Repository.sql script once, before any method can run. Every write goes through Execute and
 * every read through Query. Each opens its own connection, binds the arguments in order as @p0,
 * @p1, ... through Command, and closes the connection before returning. Query builds models by
 * matching column names to property names, so table columns must equal the models' property names.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using RMS.Models;

namespace RMS
{
    public class Repository : Iinterface
    {
        /// <summary>
        /// Field initializers run before the static constructor body, so the script below already
        /// has this string; if the "rms" entry is absent, type initialization throws and Repository
        /// cannot be used.
        /// </summary>
        private static string con_string = ConfigurationManager.ConnectionStrings["rms"].ConnectionString;

        static Repository()
        {
            // The embedded resource must be named exactly Repository.sql; a missing resource gives
            // a null stream, and the StreamReader constructor throws.
            using (StreamReader sr = new StreamReader(typeof(Repository).Assembly.GetManifestResourceStream("Repository.sql")))
                Execute(sr.ReadToEnd());
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        private static void Execute(string sql, params object[] values)
        {
            // Each call uses a new connection, so consecutive calls do not share a transaction.
            using (SqliteConnection con = new SqliteConnection(con_string))
            {
                con.Open();
                using (SqliteCommand cmd = Command(con, sql, values))
                    cmd.ExecuteNonQuery();
            }
        }

        // Rows become models by column name; a one-column query of a plain type gives its values.
        private static List<T> Query<T>(string sql, params object[] values)
        {
            List<T> list = new List<T>();
            using (SqliteConnection con = new SqliteConnection(con_string))
            {
                con.Open();
                using (SqliteCommand cmd = Command(con, sql, values))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // For int or string, only column 0 is read; Convert.ChangeType turns
                        // SQLite's Int64, such as the result of COUNT(*), into int.
                        if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
                        {
                            list.Add((T)Convert.ChangeType(r[0], typeof(T)));
                            continue;
                        }
                        // T needs a public parameterless constructor; a column with no matching
                        // property makes p null, and SetValue then throws. A NULL column passes
                        // null, which reflection turns into 0 for int properties.
                        T o = Activator.CreateInstance<T>();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            var p = typeof(T).GetProperty(r.GetName(i));
                            p.SetValue(o, r.IsDBNull(i) ? null : Convert.ChangeType(r[i], p.PropertyType));
                        }
                        list.Add(o);
                    }
            }
            return list;
        }

        public int GetMaxTrainId()
        {
            // IFNULL turns the NULL that MAX gives on an empty table into 0, so index 0 always
            // exists; with no trains the result is 0.
            return Query<int>("SELECT IFNULL(MAX(id), 0) FROM trains")[0];
        }

        public void AddTrain(train t)
        {
            Execute("INSERT INTO trains (title, source, destination, date, time) VALUES (@p0, @p1, @p2, @p3, @p4)", t.title, t.source, t.destination, t.date, t.time);
        }

        public void AddClass(tclass c)
        {
            Execute("INSERT INTO tclasses (title, seats, price, tid) VALUES (@p0, @p1, @p2, @p3)", c.title, c.seats, c.price, c.tid);
        }

        public List<train> TrainList()
        {
            return Query<train>("SELECT * FROM trains");
        }

        public List<train> TrainsByTitle(string title)
        {
            // The input is wrapped in % wildcards inside the SQL but is still bound as a
            // parameter; "ex" matches any title containing "ex", and SQLite's LIKE ignores ASCII
            // case.
            return Query<train>("SELECT * FROM trains WHERE title LIKE '%' || @p0 || '%'", title);
        }

        public train GetTrain(int id)
        {
            // Returns null when no train has this id.
            return Query<train>("SELECT * FROM trains WHERE id = @p0", id).FirstOrDefault();
        }

        public List<tclass> GetTClasses(int trainId)
        {
            return Query<tclass>("SELECT * FROM tclasses WHERE tid = @p0", trainId);
        }

        public List<user> UserList()
        {
            return Query<user>("SELECT * FROM users");
        }

        public List<user> SearchUsers(string name)
        {
            return Query<user>("SELECT * FROM users WHERE username LIKE '%' || @p0 || '%'", name);
        }

        public void DeleteTrain(int id)
        {
            // Only the trains row is removed; no tclasses or tickets rows are deleted by this
            // statement.
            Execute("DELETE FROM trains WHERE id = @p0", id);
        }

        public void DeleteUser(int id)
        {
            Execute("DELETE FROM users WHERE id = @p0", id);
        }

        public void EditTrain(train t)
        {
            // All five fields are overwritten, and t.id selects the row; an unknown id changes
            // nothing and raises no error.
            Execute("UPDATE trains SET title = @p0, source = @p1, destination = @p2, date = @p3, time = @p4 WHERE id = @p5", t.title, t.source, t.destination, t.date, t.time, t.id);
        }

        public void BlockUser(int id)
        {
            Execute("UPDATE users SET status = 'Blocked' WHERE id = @p0", id);
        }

        public List<msg> AllMsgs()
        {
            return Query<msg>("SELECT * FROM msgs");
        }

        public msg GetMsg(int id)
        {
            return Query<msg>("SELECT * FROM msgs WHERE id = @p0", id).FirstOrDefault();
        }

        public void MsgDelete(int id)
        {
            Execute("DELETE FROM msgs WHERE id = @p0", id);
        }

        public bool CheckUsername(string name)
        {
            // The count is 0 only when no user has exactly this username, so true means the name
            // is available.
            return Query<int>("SELECT COUNT(*) FROM users WHERE username = @p0", name)[0] == 0;
        }

        public void SignUp(user u)
        {
            // status and type are fixed literals, so any values set on u for them are ignored.
            Execute("INSERT INTO users (username, password, email, account_no, status, type) VALUES (@p0, @p1, @p2, @p3, 'Unblocked', 'user')", u.username, u.password, u.email, u.account_no);
        }

        public List<string> GetListOfCities()
        {
            // UNION removes duplicates; trains A to B and B to C give A, B and C once each.
            return Query<string>("SELECT source FROM trains UNION SELECT destination FROM trains");
        }

        public List<train> FilterTrains(string city1, string city2)
        {
            // Matching is exact and one-way: city1 must be the source and city2 the destination.
            return Query<train>("SELECT * FROM trains WHERE source = @p0 AND destination = @p1", city1, city2);
        }

        public void AddMsg(msg m)
        {
            Execute("INSERT INTO msgs (name, email, subject, message) VALUES (@p0, @p1, @p2, @p3)", m.name, m.email, m.subject, m.message);
        }

        public user LogIn(user u)
        {
            // Returns null when no row has both values.
            return Query<user>("SELECT * FROM users WHERE username = @p0 AND password = @p1", u.username, u.password).FirstOrDefault();
        }

        public List<ticket> TicketList(int userId)
        {
            return Query<ticket>("SELECT * FROM tickets WHERE user_id = @p0", userId);
        }

        public tclass GetClass(int id)
        {
            return Query<tclass>("SELECT * FROM tclasses WHERE id = @p0", id).FirstOrDefault();
        }

        public List<int> GetReservedSeats(int classId)
        {
            // These are the seats already taken in the class; deleting a ticket frees its seat.
            return Query<int>("SELECT seat_no FROM tickets WHERE cid = @p0", classId);
        }

        public tclass GetTClass(int id)
        {
            // Same query and result as GetClass.
            return GetClass(id);
        }

        public void AddTicket(ticket t)
        {
            // The titles are copied into the ticket row, so a later EditTrain does not change
            // them.
            Execute("INSERT INTO tickets (train_id, user_id, seat_no, cid, class_title, train_title) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", t.train_id, t.user_id, t.seat_no, t.cid, t.class_title, t.train_title);
        }

        public int GetMaxTicketId()
        {
            // Same IFNULL handling as GetMaxTrainId, so 0 means there are no tickets.
            return Query<int>("SELECT IFNULL(MAX(id), 0) FROM tickets")[0];
        }

        public ticket GetTicket(int id)
        {
            return Query<ticket>("SELECT * FROM tickets WHERE id = @p0", id).FirstOrDefault();
        }

        public user GetUser(int id)
        {
            return Query<user>("SELECT * FROM users WHERE id = @p0", id).FirstOrDefault();
        }

        public void DeleteTicket(int id)
        {
            Execute("DELETE FROM tickets WHERE id = @p0", id);
        }
    }
}

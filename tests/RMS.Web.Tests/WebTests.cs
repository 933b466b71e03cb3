/*
 * Uses the site the way a browser does. Each Site keeps its own cookies, so a log-in lasts across
 * that Site's requests, and separate Sites act as separate visitors. Send stores the status, the
 * final path after redirects and the decoded body. Tests check paths to see where the site sent
 * them, and check HTML fragments to see the data it rendered. Run is added to every name, so runs
 * against the same database do not collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

// The train-reservation site as a browser uses it: over HTTP against the started site (scripts/web.sh start),
// through routing, Ninject, the controllers, Repository (SQLite) and the views.
public class WebTests
{
    /// <summary>
    /// RMS_WEB_URL overrides the local default address.
    /// </summary>
    static readonly string Url = Environment.GetEnvironmentVariable("RMS_WEB_URL") ?? "http://127.0.0.1:8080";
    /// <summary>
    /// Ticks at start-up, unique for each run.
    /// </summary>
    static readonly string Run = DateTime.Now.Ticks.ToString();

    class Site
    {
        /// <summary>
        /// The handler follows redirects by default, so each response is the redirect target, and
        /// the cookie container carries the session.
        /// </summary>
        HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };
        public string Path, Body;
        public HttpStatusCode Status;

        public Site Send(HttpMethod method, string path, HttpContent content = null)
        {
            HttpResponseMessage r = client.SendAsync(new HttpRequestMessage(method, path) { Content = content }).Result;
            Status = r.StatusCode;
            // After redirects, RequestMessage is the last request, so Path is where the site ended
            // up.
            Path = r.RequestMessage.RequestUri.AbsolutePath;
            // Entities are decoded so that assertions can compare plain text.
            Body = WebUtility.HtmlDecode(r.Content.ReadAsStringAsync().Result);
            // JSON bodies also have their escape sequences resolved.
            if (r.Content.Headers.ContentType.MediaType == "application/json")
                Body = Regex.Unescape(Body);
            return this;
        }

        public Site Get(string path) { return Send(HttpMethod.Get, path); }

        public Site Post(string path, params string[] fields)
        {
            var form = new Dictionary<string, string>();
            // Fields come as name, value pairs; a repeated name keeps its last value.
            for (int i = 0; i < fields.Length; i += 2)
                form[fields[i]] = fields[i + 1];
            return Send(HttpMethod.Post, path, new FormUrlEncodedContent(form));
        }

        public Site LogIn(string username, string password) { return Post("/Home/log_in", "username", username, "password", password); }

        public byte[] Bytes(string path) { return client.GetByteArrayAsync(path).Result; }
    }

    static Site Admin() { return new Site().LogIn("admin", "admin"); }

    static Site NewUser(string name)
    {
        // The account number 4711 and the address built from the name show up later in the user
        // list.
        Site s = new Site().Post("/Home/sign_up", "username", name, "email", name + "@example.org", "password", "pw", "account_no", "4711");
        return s.LogIn(name, "pw");
    }

    // Adds a train with one class of 3 seats (price 250) the way the AddTrain/AddClass pages do; returns the train id.
    static int AddTrain(Site admin, string title, string from, string to)
    {
        // add_train answers "true" when it is accepted.
        admin.Get("/Admin/add_train?title=" + title + "&source=" + from + "&destination=" + to + "&date=2027-03-01&time=07:45");
        Assert.Equal("true", admin.Body);
        // The class request names no train, yet the tests find it on the train this session has
        // just added.
        admin.Get("/Admin/add_class?title=Economy&seats=3&price=250");
        // The id is the cell before the title in the ViewTrains row.
        return int.Parse(Find(admin.Get("/Admin/ViewTrains").Body, "<td>(\\d+)</td><td>" + title + "</td>"));
    }

    static string Find(string text, string pattern)
    {
        // Returns group 1 of the first match. On failure the message shows the whole text.
        Match m = Regex.Match(text, pattern);
        Assert.True(m.Success, pattern + " not in: " + text);
        return m.Groups[1].Value;
    }

    [Fact]
    public void SignUp_UsernameCheck_LogIn_LogOut()
    {
        string name = "u" + Run;
        Site s = new Site();
        // CheckUsername answers "true" while the name is still free.
        Assert.Equal("true", s.Get("/Home/CheckUsername?name=" + name).Body);
        Assert.Equal("/Home/Login", s.Post("/Home/sign_up", "username", name, "email", "e@example.org", "password", "pw", "account_no", "1").Path);
        Assert.Equal("false", s.Get("/Home/CheckUsername?name=" + name).Body);
        // A wrong password lands back on Login; the right one lands on the root page.
        Assert.Equal("/Home/Login", s.LogIn(name, "wrong").Path);
        Assert.Equal("/", s.LogIn(name, "pw").Path);
        Assert.Contains("Log out (" + name + ")", s.Body);
        Assert.Equal("/Home/Login", s.Get("/Home/Logout").Path);
        // After log-out, the ticket page redirects to Login.
        Assert.Equal("/Home/Login", s.Get("/Home/ViewTickets").Path);
    }

    [Fact]
    public void HomePages_AdminLogIn_ErrorPage()
    {
        Site s = new Site();
        // Each entry is "Page:Heading".
        foreach (var page in new[] { "Index:Train Reservation", "About:About", "Fares:Fares", "Contact:Contact", "Signup:Sign up", "Login:Log in", "Blocked:Blocked" })
            Assert.Contains("<h2>" + page.Split(':')[1] + "</h2>", s.Get("/Home/" + page.Split(':')[0]).Body);
        Assert.Equal("/Home/Login", s.Get("/Admin/Index").Path);
        // SeeFares without an id gives a 500 and the error page.
        Assert.Equal(HttpStatusCode.InternalServerError, s.Get("/Home/SeeFares").Status);
        Assert.Contains("Sorry, an error occurred", s.Body);

        Site admin = Admin();
        Assert.Equal("/Admin", admin.Path);
        Assert.Contains("<h2>Dashboard</h2>", admin.Body);
        Assert.Contains("<h2>Contact</h2>", admin.Get("/Home/Contact").Body);
    }

    [Fact]
    public void Admin_AddTrain_Classes_Pictures_Details()
    {
        Site admin = Admin();
        string title = "Add" + Run;
        int id = AddTrain(admin, title, "Lahore", "Multan");
        admin.Get("/Admin/add_class?title=Business&seats=2&price=900");
        byte[] pic1 = { 1, 2, 3 }, pic2 = { 4, 5 };
        var form = new MultipartFormDataContent();
        form.Add(new ByteArrayContent(pic1), "f", "a.jpg");
        form.Add(new ByteArrayContent(pic2), "f1", "b.jpg");
        // The two files are sent under fields f and f1. The tests find them stored as id.jpg and
        // id,1.jpg for the latest train.
        Assert.Equal("/Admin/ViewTrains", admin.Send(HttpMethod.Post, "/Admin/Save", form).Path);
        Assert.Contains("<td>" + title + "</td><td>Lahore</td><td>Multan</td><td>2027-03-01</td><td>07:45</td>", admin.Body);

        admin.Get("/Admin/TrainDetails/" + id);
        Assert.Contains("<h2>" + title + "</h2>", admin.Body);
        Assert.Contains("<td>Economy</td><td>250</td><td>3</td>", admin.Body);
        Assert.Contains("<td>Business</td><td>900</td><td>2</td>", admin.Body);
        Assert.Contains("src=\"/Files/" + id + ",1.jpg\"", admin.Body);
        Assert.Equal(pic1, admin.Bytes("/Files/" + id + ".jpg"));
        Assert.Equal(pic2, admin.Bytes("/Files/" + id + ",1.jpg"));

        // Only the admin adds trains and pictures.
        Site anonymous = new Site();
        // Without a log-in, add_train answers "false". Save redirects to Login and leaves the
        // stored picture as it was.
        Assert.Equal("false", anonymous.Get("/Admin/add_train?title=Anon" + Run + "&source=A&destination=B&date=2027-03-01&time=07:45").Body);
        var other = new MultipartFormDataContent();
        other.Add(new ByteArrayContent(pic2), "f", "c.jpg");
        Assert.Equal("/Home/Login", anonymous.Send(HttpMethod.Post, "/Admin/Save", other).Path);
        Assert.Equal(pic1, admin.Bytes("/Files/" + id + ".jpg"));
    }

    [Fact]
    public void Admin_SearchEditDeleteTrain()
    {
        Site admin = Admin();
        int id = AddTrain(admin, "Edit" + Run, "Quetta", "Sukkur");
        // A search for part of the title finds the train.
        Assert.Contains("<td>" + id + "</td><td>Edit" + Run + "</td>", admin.Get("/Admin/SearchTrain?title=dit" + Run).Body);
        Assert.Contains("value=\"Edit" + Run + "\"", admin.Get("/Admin/EditTrain/" + id).Body);
        Site user = NewUser("e" + Run);
        // A plain user's edit and delete have no effect; the row keeps its original title.
        user.Post("/Admin/EditTrainFun", "id", id.ToString(), "title", "User" + Run, "source", "Quetta", "destination", "Sukkur", "date", "2027-04-02", "time", "10:00");
        Assert.Equal("/Home/Login", user.Get("/Admin/DeleteTrain/" + id).Path);
        Assert.Contains("<td>" + id + "</td><td>Edit" + Run + "</td>", admin.Get("/Admin/ViewTrains").Body);
        admin.Post("/Admin/EditTrainFun", "id", id.ToString(), "title", "Edited" + Run, "source", "Quetta", "destination", "Sukkur", "date", "2027-04-02", "time", "10:00");
        Assert.Contains("<td>" + id + "</td><td>Edited" + Run + "</td><td>Quetta</td><td>Sukkur</td><td>2027-04-02</td><td>10:00</td>", admin.Body);
        Assert.Equal("/Admin/ViewTrains", admin.Get("/Admin/DeleteTrain/" + id).Path);
        Assert.DoesNotContain("Edited" + Run, admin.Body);
        // The details page of a deleted id shows "No such train".
        Assert.Contains("No such train", admin.Get("/Admin/TrainDetails/" + id).Body);
    }

    [Fact]
    public void Fares_Routes_Filter()
    {
        string from = "From" + Run, to = "To" + Run;
        int id = AddTrain(Admin(), "Fare" + Run, from, to);
        Site s = new Site();
        // The fares page takes the id either as a posted field or in the route.
        Assert.Contains("<h2>Fares of Fare" + Run + "</h2>", s.Post("/Home/SeeFares", "id", id.ToString()).Body);
        Assert.Contains("<td>Economy</td><td>250</td><td>3</td>", s.Body);
        Assert.Contains("<td>Economy</td><td>250</td><td>3</td>", s.Get("/Home/SeeFares/" + id).Body);
        Assert.Contains("No such train", s.Get("/Home/SeeFares/999999").Body);

        s.Get("/Home/Routes");
        Assert.Contains("<option>" + from + "</option>", s.Body);
        Assert.Contains("<option>" + to + "</option>", s.Body);
        Assert.Contains("<td>Fare" + Run + "</td>", s.Body);
        Assert.Contains("href=\"/Home/SeeFares/" + id + "\"", s.Get("/Home/FilterTrains?city1=" + from + "&city2=" + to).Body);
        // The filter goes one way: swapping the cities drops the train.
        Assert.DoesNotContain("Fare" + Run, s.Get("/Home/FilterTrains?city1=" + to + "&city2=" + from).Body);
    }

    [Fact]
    public void ContactMessage_AdminListDetailDelete()
    {
        Site user = NewUser("m" + Run);
        // Sending a message redirects to the root page.
        Assert.Equal("/", user.Post("/Home/AddMsg", "name", "Ann", "email", "ann@example.org", "subject", "Subj" + Run, "message", "Body" + Run).Path);
        Site admin = Admin();
        string id = Find(admin.Get("/Admin/ViewMsgs").Body, "<td>(\\d+)</td><td>Ann</td><td>Subj" + Run + "</td>");
        Assert.Contains("<p>Body" + Run + "</p>", admin.Get("/Admin/MsgDetail/" + id).Body);
        Assert.Equal("/Admin/ViewMsgs", admin.Get("/Admin/MsgDelete/" + id).Path);
        Assert.DoesNotContain("Subj" + Run, admin.Body);
    }

    [Fact]
    public void PickClassAndSeat_Book_Print_List_Cancel()
    {
        int tid = AddTrain(Admin(), "Book" + Run, "Peshawar", "Rawalpindi");
        Site user = NewUser("b" + Run);
        // The class id is taken from the PickSeat link in the Economy row.
        string cid = Find(user.Get("/Home/PickClass/" + tid).Body, "<td>Economy</td><td>250</td><td>3</td><td><a class=\"btn\" href=\"/Home/PickSeat/(\\d+)\"");
        user.Get("/Home/PickSeat/" + cid);
        Assert.Contains("Book" + Run + ": pick a seat", user.Body);
        // Three seats give three booking links.
        Assert.Equal(3, Regex.Matches(user.Body, "BookTicket\\?seat=").Count);

        // Booking redirects to the printable ticket.
        Assert.Equal("/Home/PrintTicket", user.Get("/Home/BookTicket?seat=2&train_id=" + tid + "&class_id=" + cid).Path);
        Assert.Contains("<th>Passenger</th><td>b" + Run + "</td>", user.Body);
        Assert.Contains("<th>Train</th><td>Book" + Run + "</td>", user.Body);
        Assert.Contains("<th>From</th><td>Peshawar</td>", user.Body);
        Assert.Contains("<th>Class</th><td>Economy</td>", user.Body);
        Assert.Contains("<th>Seat</th><td>2</td>", user.Body);
        Assert.Contains("var ticketCount = 1;", user.Body);
        // Seat 2 is now shown as taken.
        Assert.Contains("<span class=\"seat taken\">2</span>", user.Get("/Home/PickSeat/" + cid).Body);

        string ticket = Find(user.Get("/Home/ViewTickets").Body, "<td>(\\d+)</td><td>Book" + Run + "</td><td>Economy</td><td>2</td>");
        Site other = NewUser("o" + Run);
        // Another user booking the taken seat is sent back to PickSeat. With no ticket,
        // PrintTicket goes to ViewTickets; without a log-in, it goes to Login.
        Assert.Equal("/Home/PickSeat/" + cid, other.Get("/Home/BookTicket?seat=2&train_id=" + tid + "&class_id=" + cid).Path);
        Assert.Equal("/Home/ViewTickets", other.Get("/Home/PrintTicket").Path);
        Assert.Equal("/Home/Login", new Site().Get("/Home/PrintTicket").Path);
        // Cancelling someone else's ticket leaves it in the owner's list.
        other.Get("/Home/CancelTicket/" + ticket);
        Assert.Contains("<td>" + ticket + "</td>", user.Get("/Home/ViewTickets").Body);
        // The owner's cancel empties the list, and ticketCount drops to 0.
        Assert.Equal("/Home/ViewTickets", user.Get("/Home/CancelTicket/" + ticket).Path);
        Assert.Contains("No tickets.", user.Body);
        Assert.Contains("var ticketCount = 0;", user.Body);
    }

    [Fact]
    public void Admin_ListSearchBlockDeleteUsers_BlockedUserRedirected()
    {
        string name = "k" + Run;
        int tid = AddTrain(Admin(), "Block" + Run, "Hyderabad", "Karachi");
        Site ordinary = NewUser(name);
        string cid = Find(ordinary.Get("/Home/PickClass/" + tid).Body, "href=\"/Home/PickSeat/(\\d+)\"");
        Site admin = Admin();
        string id = Find(admin.Get("/Admin/ViewUsers").Body, "<td>(\\d+)</td><td>" + name + "</td>");
        // Searching users answers "false" for anonymous and ordinary users.
        Assert.Equal("false", new Site().Get("/Admin/SearchUsers?name=" + name).Body);
        Assert.Equal("false", ordinary.Get("/Admin/SearchUsers?name=" + name).Body);
        Assert.Equal("/Home/Login", ordinary.Get("/Admin/BlockUser/" + id).Path);
        Assert.Equal("/Home/Login", ordinary.Get("/Admin/DeleteUser/" + id).Path);
        // The columns are id, name, password, email, account number and status.
        Assert.Contains("<td>" + id + "</td><td>" + name + "</td><td>pw</td><td>" + name + "@example.org</td><td>4711</td><td>Unblocked</td>", admin.Get("/Admin/SearchUsers?name=" + name).Body);
        Assert.Contains("ConfirmBlock(" + id + ")", admin.Body);

        Assert.Equal("/Admin/ViewUsers", admin.Get("/Admin/BlockUser/" + id).Path);
        Assert.Contains("<td>" + name + "@example.org</td><td>4711</td><td>Blocked</td>", admin.Body);
        // A blocked user can still log in, but these pages redirect to Blocked.
        Site user = new Site().LogIn(name, "pw");
        Assert.Equal("/Home/Blocked", user.Get("/Home/PickClass/" + tid).Path);
        Assert.Equal("/Home/Blocked", user.Get("/Home/Contact").Path);
        Assert.Equal("/Home/Blocked", user.Get("/Home/BookTicket?seat=1&train_id=" + tid + "&class_id=" + cid).Path);
        // The blocked booking did not take seat 1.
        Assert.DoesNotContain("<span class=\"seat taken\">1</span>", ordinary.Get("/Home/PickSeat/" + cid).Body);

        admin.Get("/Admin/DeleteUser/" + id);
        Assert.DoesNotContain("<td>" + name + "</td>", admin.Body);
        // After deletion the same credentials land back on Login.
        Assert.Equal("/Home/Login", new Site().LogIn(name, "pw").Path);
    }
}

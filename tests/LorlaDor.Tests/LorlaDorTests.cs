/*
 * Runs the LorlaDor data calls against live services and checks their ApiResponse results. It
 * reads the factory and employee lists from the datasource, and calls RequestApi's Execute and
 * ExecuteNonResult against the service named by the compliance_url setting. For failures whose
 * body is not JSON, Answering starts a local HTTP server that gives every request a fixed status
 * and body. This lets both calls be shown to return a failed response instead of throwing.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LorlaDor;
using LorlaDor.Datasource;
using RestSharp;
using Xunit;

namespace LorlaDor.Tests
{
    /// <summary>
    /// Target type for Execute&lt;Login&gt;; the tests read back only username.
    /// </summary>
    public class Login
    {
        public int id { get; set; }
        public string username { get; set; }
    }

    public class LorlaDorTests
    {
        /// <summary>
        /// Builds a new client on each call from the compliance_url app setting, so these tests
        /// need that setting.
        /// </summary>
        static RequestApi Compliance()
        {
            return new RequestApi(new ApiConfiguration(ConfigurationManager.AppSettings["compliance_url"], "YOUR_API_KEY"));
        }

        /// <summary>
        /// Asks findUser as admin; only the password differs between the accepted call and the
        /// refused one.
        /// </summary>
        static RestRequest FindUser(string password)
        {
            RestRequest request = new RestRequest("/api/user/findUser", Method.POST);
            request.AddParameter("username", "admin");
            request.AddParameter("password", password);
            return request;
        }

        [Fact]
        public void Factories_come_from_the_datasource()
        {
            ApiResponse response = FactoryApi.factories();
            List<Factory> factories = response.data;
            Assert.True(response.success);
            Assert.NotEmpty(factories);
            Assert.All(factories, f => Assert.False(string.IsNullOrEmpty(f.code)));
        }

        [Fact]
        public void Employee_lookup_keeps_only_active_employees_when_asked()
        {
            List<Employee> all = EmployeeApi.find1("").data;
            List<Employee> active = EmployeeApi.find1("", true).data;
            // The unfiltered list must hold at least one inactive employee, or the test could not
            // tell that the true flag filters anything.
            Assert.Contains(all, e => !e.active);
            Assert.NotEmpty(active);
            Assert.All(active, e => Assert.True(e.active));
        }

        // Answers every request on a free local port with the given status and body; returns its address.
        static string Answering(int status, string body)
        {
            // Port 0 lets the OS pick a free port, which is read and then released so that
            // HttpListener can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // Runs on a background thread, so its endless serving loop does not keep the test run
            // from ending.
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c = http.GetContext();
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    c.Response.StatusCode = status;
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + port;
        }

        [Fact]
        public void Execute_deserialises_a_success_and_flags_a_refusal()
        {
            ApiResponse ok = Compliance().Execute<Login>(FindUser("admin"));
            Assert.True(ok.success);
            Assert.Equal("admin", ((Login)ok.data).username);

            ApiResponse refused = Compliance().Execute<Login>(FindUser("wrong"));
            Assert.False(refused.success);

            // A refusal whose body is empty or not JSON (a proxy's error page) is still a failed response.
            foreach (string body in new[] { "", "<html>Bad Gateway</html>" })
            {
                RequestApi api = new RequestApi(new ApiConfiguration(Answering(502, body), "YOUR_API_KEY"));
                Assert.False(api.Execute<Login>(new RestRequest("/api/user/fetchUser/1")).success);
                Assert.False(api.ExecuteNonResult(new RestRequest("/api/user/fetchUser/1")).success);
            }
        }

        [Fact]
        public void ExecuteNonResult_reports_success_from_the_status()
        {
            RestRequest request = new RestRequest("/api/user/deleteAccess/0", Method.POST);
            // Here success must come from the response status alone, whatever body deleteAccess
            // returns.
            Assert.True(Compliance().ExecuteNonResult(request).success);
        }
    }
}

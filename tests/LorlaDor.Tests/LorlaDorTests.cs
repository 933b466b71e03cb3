using System.Collections.Generic;
using System.Configuration;
using LorlaDor;
using LorlaDor.Datasource;
using RestSharp;
using Xunit;

namespace LorlaDor.Tests
{
    public class Login
    {
        public int id { get; set; }
        public string username { get; set; }
    }

    public class LorlaDorTests
    {
        static RequestApi Compliance()
        {
            return new RequestApi(new ApiConfiguration(ConfigurationManager.AppSettings["compliance_url"], "YOUR_API_KEY"));
        }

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
            Assert.Contains(all, e => !e.active);
            Assert.NotEmpty(active);
            Assert.All(active, e => Assert.True(e.active));
        }

        [Fact]
        public void Execute_deserialises_a_success_and_flags_a_refusal()
        {
            ApiResponse ok = Compliance().Execute<Login>(FindUser("admin"));
            Assert.True(ok.success);
            Assert.Equal("admin", ((Login)ok.data).username);

            ApiResponse refused = Compliance().Execute<Login>(FindUser("wrong"));
            Assert.False(refused.success);
        }

        [Fact]
        public void ExecuteNonResult_reports_success_from_the_status()
        {
            RestRequest request = new RestRequest("/api/user/deleteAccess/0", Method.POST);
            Assert.True(Compliance().ExecuteNonResult(request).success);
        }
    }
}

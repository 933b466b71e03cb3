/*
 * Looks up employees by id. find1 builds a GET request with the bearer-name header and a query
 * string, then the class's RequestApi sends it and returns the parsed list in data.
 */
using System.Collections.Generic;
using RestSharp;


namespace LorlaDor.Datasource
{
	public static class EmployeeApi
	{
        static DatasourceConfig config = new DatasourceConfig();
        static RequestApi rq = new RequestApi(new DatasourceConfig());

        public static ApiResponse find1(string employee_id, bool active = false)
        {
            RestRequest request = new RestRequest(Method.GET);

            request.AddHeader("bearer-name", config.bearerName);
            // For example, id 42 with active false gives /api/employee/find?q=42&ac=false.
            request.Resource = "/api/employee/find?q=" + employee_id +"&ac="+ (active ? "true" : "false") ;

            return rq.Execute<List<Employee>>(request);
        }
	}
}

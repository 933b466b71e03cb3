/*
 * Fetches every factory with a GET to /api/factory/get/all that carries the bearer-name header.
 * The request goes through a RequestApi made once for the class, and data holds a List<Factory>.
 */
using System.Collections.Generic;
using RestSharp;


namespace LorlaDor.Datasource
{
	public static class FactoryApi
	{
        static DatasourceConfig config = new DatasourceConfig();
        static RequestApi rq = new RequestApi(new DatasourceConfig());

		public static ApiResponse factories()
		{
            RestRequest request = new RestRequest(Method.GET);

            request.AddHeader("bearer-name", config.bearerName);
            request.Resource = "/api/factory/get/all";

            return rq.Execute<List<Factory>>(request);
		}
	}
}

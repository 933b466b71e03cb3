/*
 * Sends RestSharp requests to a configured base URL with a Bearer token and folds the outcome into
 * an ApiResponse. The constructor copies the URL and token once, and each call makes a fresh
 * RestClient. Execute<T> deserializes the body into T and puts it in data, while ExecuteNonResult
 * reads only the ApiResponse fields from the body. In both, success is true only when the status
 * is exactly 200 OK.
 */
using System;
using RestSharp;
using RestSharp.Serialization.Json;
using System.Net;
using System.Runtime.Serialization;

namespace LorlaDor
{
	public class RequestApi
	{
		protected string BaseUrl = "";
		private string access_token = "";
		
		public RequestApi(ApiConfiguration config)
		{
			 BaseUrl = config.getBaseUrl();
            access_token = config.getAccessToken();
		}

        public ApiResponse Execute<T>(RestRequest request) where T : new()
        {
            var api_response = new ApiResponse();
            var client = new RestClient();
            var deserialize = new JsonDeserializer();

            client.BaseUrl = new Uri(BaseUrl);
            // The header is added to the caller's request object, so the request is changed by
            // this call.
            request.AddParameter("Authorization", string.Format("Bearer " + access_token), ParameterType.HttpHeader);
            IRestResponse<T> response = client.Execute<T>(request);

            // Any failure RestSharp records in ErrorException is rethrown wrapped in
            // ApplicationException, so the caller gets an exception instead of an ApiResponse.
            if (response.ErrorException != null)
            {
                const string message = "Error retrieving response. Check inner details for more info.";
                var apiException = new ApplicationException(message, response.ErrorException);
                throw apiException;
            }

            // Any status but 200 counts as failure, even 201 or 204. The body is then read as an
            // ApiResponse to pick up the server's message, and a null result keeps the empty
            // instance.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                try
                {
                    api_response = deserialize.Deserialize<ApiResponse>(response) ?? api_response;
                }
                catch (SerializationException)
                {
                    // An empty body or one that is not JSON, such as a proxy's error page, carries no message.
                }
                api_response.success = false;
            }
            else
            {
                api_response.success = true;
            }

            // This overwrites any data read from an error body with whatever RestSharp
            // deserialized into T.
            api_response.data = response.Data;
            return api_response;
        }

        /// <summary>
        /// Works like Execute for calls without a typed result, except that it does not check
        /// ErrorException and always tries to read message from the body.
        /// </summary>
        public ApiResponse ExecuteNonResult(RestRequest request)
        {
            var api_response = new ApiResponse();
            var client = new RestClient();
            var deserialize = new JsonDeserializer();

            client.BaseUrl = new Uri(BaseUrl);

            request.AddParameter("Authorization", "Bearer " + access_token, ParameterType.HttpHeader);
            IRestResponse response = client.Execute(request);
            try
            {
                api_response = deserialize.Deserialize<ApiResponse>(response) ?? api_response;
            }
            catch (SerializationException)
            {
                // An empty body or one that is not JSON carries no message; the status still decides.
            }

            if (response.StatusCode != HttpStatusCode.OK)
            {
                api_response.success = false;
            }
            else
            {
                api_response.success = true;
            }

            return api_response;
        }


        
    }

    
}

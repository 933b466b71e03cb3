/*
 * Holds a base URL and an access token, which RequestApi reads through the two getters when it is
 * built. The parameterless constructor leaves both empty.
 */
using RestSharp;

namespace LorlaDor
{
    public class ApiConfiguration
    {
		protected string BaseUrl;
        protected string access_token;
		
		public ApiConfiguration ()
		{
			BaseUrl = "";
            access_token = "";
		}
		
		public ApiConfiguration (string base_url, string access_token){
			BaseUrl = base_url;
            this.access_token = access_token;
		}

        public string getBaseUrl(){
			return BaseUrl; 
		}
        public string getAccessToken()
        {
            return access_token;
        }


    }
}

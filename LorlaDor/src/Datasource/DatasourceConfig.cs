/*
 * Supplies the datasource settings: a fixed access token, the bearer name that the API classes
 * send as a header, and a base URL taken in the end from the datasource_url app setting. If that
 * key is missing, BaseUrl is null and RequestApi fails when it builds its Uri.
 */
namespace LorlaDor.Datasource
{
    public class DatasourceConfig : ApiConfiguration
    {
        public string bearerName;
        

        public DatasourceConfig () : base()
        {
            access_token = "YOUR_ACCESS_TOKEN";
            BaseUrl = "https://datasource.example";
           
            if (IsProduction)
            {
                BaseUrl = "https://datasource.example";
            }
            else
            {
                BaseUrl = "https://dummy-datasource.example";
            }

            // The appSettings of the program that uses the library point the service at this machine.
            BaseUrl = System.Configuration.ConfigurationManager.AppSettings["datasource_url"];

            // EmployeeApi and FactoryApi send this value in the bearer-name header.
            bearerName = "employee";
        }

        private bool IsProduction
        {
            get
            {
                return true;
            }
        }
    }
}

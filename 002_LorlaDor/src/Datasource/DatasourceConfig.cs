namespace LorlaDor.Datasource
{
    public class DatasourceConfig : ApiConfiguration
    {
        public string bearerName;
        

        public DatasourceConfig () : base()
        {
            access_token = "YOUR_ACCESS_TOKEN";
            BaseUrl = "http://datasource.example";
           
            if (IsProduction)
            {
                BaseUrl = "http://datasource.example";
            }
            else
            {
                BaseUrl = "http://dummy-datasource.example";
            }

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

/*
 * Wraps the permit endpoints of the REST API and lists permits in a ListView. Every request goes
 * through one shared RequestApi built from Helper.config. If building a request throws, the error
 * is shown in a message box and the request is still executed. The list returned by
 * getFactoryPermit fits populateListViewReading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorlaDor;
using static LorlaDor.RequestApi;
using RestSharp;
namespace RMS.ModulePermits
{
    class Helper_Permit
    {
        /// <summary>
        /// Created once when the class is first used, and shared by all three request methods.
        /// </summary>
        private static RequestApi api =new RequestApi(Helper.config);
        public static ApiResponse savePermit(Permit permit)
        {
            var req = new RestRequest(Method.POST);
            try
            {
                req.Resource = "/api/permit/savePermit";
                req.AddParameter("agency_name", permit.agency_name);
                req.AddParameter("attachment",permit.attachment);
                req.AddParameter("date_issued",permit.date_issued);
                req.AddParameter("expiry_date", permit.expiry_date);
                req.AddParameter("factory_code", permit.factory_code);
                req.AddParameter("encoded_by", permit.encoded_by);
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Permits and Certificates Module"); }
            return api.ExecuteNonResult(req);
        }
        public static ApiResponse deletePermit(int id)
        {
            var req = new RestRequest(Method.POST);
            try
            {
                // The id goes into the URL path, so id 7 gives /api/permit/deletePermit/7.
                req.Resource =String.Format("/api/permit/deletePermit/{0}",id);
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Permits and Certificates Module"); }

            return api.Execute<Permit>(req);
        }
        public static ApiResponse getFactoryPermit(Permit permit)
        {
            var req = new RestRequest(Method.GET);
            try
            {
                req.Resource = "/api/permit/getFactoryPermit";
                req.AddParameter("factory_code",permit.factory_code);
                // Only factory_code and year are read from the permit argument, which here serves
                // just to carry these filter values.
                req.AddParameter("year",permit.year);
               
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Permits and Certificates Module"); }
            return api.Execute<List<Permit>>(req);
        }
        public static void populateListViewReading(List<Permit> container, ListView lv)
        {
            try
            {
                ListViewItem itm;
                lv.Items.Clear();
                for (int x = 0; x < container.Count; x++)
                {
                    // The first column is left as empty text so that image 0 can show in it.
                    itm = new ListViewItem("");
                    itm.SubItems.Add(container[x].agency_name);
                    itm.SubItems.Add(container[x].date_issued.ToLongDateString());
                    // When the expiry date equals the issue date, this column reads N/A instead of
                    // repeating the date.
                    itm.SubItems.Add((container[x].date_issued == container[x].expiry_date) ? "N/A" : container[x].expiry_date.ToLongDateString());
                    itm.SubItems.Add(container[x].encoded_by);

                    itm.ImageIndex = 0;
                    lv.Items.Add(itm);
                }
                // Runs only after all rows are added. On an exception, the message is shown and
                // the list keeps the rows added so far.
                Helper.alignListViewWithPic(lv);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Permits and Certificates Module");
            }
        }
    }
}

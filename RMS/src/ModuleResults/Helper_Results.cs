/*
 * Builds requests for the testing-results endpoints, sends them through one shared client and
 * fills a ListView with results. Save and fetch copy fields of a Results object into request
 * parameters, while delete puts the id in the path. If building a request throws, the error is
 * shown in a message box and the request is still sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleResults
{
    class Helper_Results
    {
        /// <summary>
        /// Every method here sends through this single client, which is created from Helper.config
        /// when the class is first used.
        /// </summary>
        static LorlaDor.RequestApi api = new LorlaDor.RequestApi(Helper.config);
        
        

        //-------------------------- Testing Results
        public static LorlaDor.ApiResponse saveResult(Results result)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(RestSharp.Method.POST);
            try
            {
                request.Resource = "/api/result/saveResult";
                // Some of these fields, such as attachment, factory_code and encoded_by, are
                // inherited from Permit rather than declared on Results.
                request.AddParameter("category", result.category);
                request.AddParameter("attachment", result.attachment);
                request.AddParameter("date_conducted", result.date_conducted);
                request.AddParameter("title", result.title);
                request.AddParameter("factory_code", result.factory_code);
                request.AddParameter("encoded_by", result.encoded_by);

            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Testing Results Module"); }

            return api.ExecuteNonResult(request);
        }


        public static LorlaDor.ApiResponse deleteResult(int id)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest(RestSharp.Method.POST);
            try
            {
                // The id goes into the path, so id 7 gives /api/result/deleteResult/7.
                request.Resource = string.Format("/api/result/deleteResult/{0}", id);
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Testing Results Module"); }

            return api.Execute<Results>(request);
        }
       


        public static LorlaDor.ApiResponse getFactoryResult(Results result)
        {
            var request = new RestSharp.RestRequest(RestSharp.Method.GET);
            try
            {
                request.Resource = "/api/result/getFactoryResult";
                // On a GET request these become query-string parameters that filter by factory and
                // year.
                request.AddParameter("factory_code", result.factory_code);
                request.AddParameter("year", result.year);
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Testing Results Module"); }

            return api.Execute <List<Results>>(request);
        }
        //--------------POPULATE
        public static void populateListViewReading(List<Results> container, ListView lv)
        {
            try
            {
                // Clearing first makes a repeated call replace the rows instead of appending to
                // them.
                lv.Items.Clear();

                for (var a = 0; a < container.Count; a++)
                {
                    // The first column shows only image 0. Title, category, long date and encoder
                    // follow, in an order that must match the ListView's columns.
                    var lvItem = new ListViewItem("");

                    lvItem.SubItems.Add(container[a].title);
                    lvItem.SubItems.Add(container[a].category);
                    lvItem.SubItems.Add(container[a].date_conducted.ToLongDateString());
                    lvItem.SubItems.Add(container[a].encoded_by);

                    lvItem.ImageIndex = 0;
                    lv.Items.Add(lvItem);

                }
                Helper.alignListViewWithPic(lv);
            }
            catch (Exception ex) { Helper.MessageError(ex.Message, "Testing Results Module"); }
        }
    }
}

/*
 * Exchanges external meter readings with a remote web API and shows them in a Windows Forms list.
 * External adds a module name and an attachment to the inherited reading data. Each
 * Helper_External request method builds a RestRequest, fills its resource path and parameters
 * inside a try block, and then sends it through one shared RequestApi. A list returned by
 * getFactoryReading can be passed to populateListViewReading to fill the list view.
 */
using RestSharp;
using LorlaDor;
using System;
using System.Collections.Generic;
using RMS.ModuleElectricity;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    /// <summary>
    /// Carries the meter, consumption, factory, date-range, encoder and submitted fields from
    /// Electricity, and adds the module and attachment that are sent with every save and update.
    /// </summary>
    public class External : Electricity
    {
        public string module { get; set; }
        public string attachment { get; set; }
    }


    class Helper_External
    {
        /// <summary>
        /// Created once from Helper.config when the class is first used, and shared by every
        /// request method below.
        /// </summary>
        private static RequestApi api = new RequestApi(Helper.config);
        /// <summary>
        /// Sends the same nine fields as updateReading, but to the save endpoint; with POST,
        /// RestSharp sends these parameters in the form body.
        /// </summary>
        public static ApiResponse saveReading(External external)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/external/saveReading";
                request.AddParameter("meter_name", external.meter_name);
                request.AddParameter("module", external.module);
                request.AddParameter("consumption", external.consumption);
                request.AddParameter("factory_code", external.factory_code);
                request.AddParameter("startDate", external.startDate);
                request.AddParameter("endDate", external.endDate);
                request.AddParameter("encoded_by", external.encoded_by);
                request.AddParameter("attachment", external.attachment);
                request.AddParameter("submitted", external.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
            // The call sits outside the try, so an exception thrown while executing it goes to the
            // caller instead of the message box.
            return api.ExecuteNonResult(request); 
        }

        /// <summary>
        /// Uses the same parameter set as saveReading; only the resource path differs.
        /// </summary>
        public static ApiResponse updateReading(External external)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/external/updateReading";
                request.AddParameter("meter_name", external.meter_name);
                request.AddParameter("module", external.module);
                request.AddParameter("consumption", external.consumption);
                request.AddParameter("factory_code", external.factory_code);
                request.AddParameter("startDate", external.startDate);
                request.AddParameter("endDate", external.endDate);
                request.AddParameter("encoded_by", external.encoded_by);
                request.AddParameter("attachment", external.attachment);
                request.AddParameter("submitted", external.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
            return api.ExecuteNonResult(request);
        }

        public static ApiResponse getFactoryReading(External external)
        {
            // With GET, RestSharp adds these four parameters to the query string.
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/external/getFactoryReading";
                request.AddParameter("factory_code", external.factory_code);
                request.AddParameter("startDate", external.startDate);
                request.AddParameter("endDate", external.endDate);
                request.AddParameter("module", external.module);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
            return api.Execute<List<External>>(request);
        }

        public static void populateListViewReading(List<External> container, ListView lv)
        {
            try
            {
                // Clearing first keeps repeated calls from adding rows on top of the old ones; an
                // empty list leaves the view empty.
                lv.Items.Clear();
                for (int i = 0; i < container.Count; i++)
                {
                    var item = new ListViewItem("");
                    item.SubItems.Add(container[i].meter_name);
                    // Formats with thousands separators and two decimals, so 1234.5 is shown as
                    // "1,234.50".
                    item.SubItems.Add(container[i].consumption.ToString("#,##0.00"));
                    item.SubItems.Add(Helper.returnDateWithouDay(container[i].startDate.ToLongDateString()));
                    item.SubItems.Add(Helper.returnDateWithouDay(container[i].endDate.ToLongDateString()));
                    // The first column has blank text and shows only image 0.
                    item.ImageIndex = 0;
                    lv.Items.Add(item);
                }
                Helper.alignListViewWithPicWithNA(lv);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
        }

        public static ApiResponse deleteRecord(int id)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                // The id goes into the path, so id 42 gives "/api/external/deleteRecord/42".
                request.Resource = string.Format("/api/external/deleteRecord/{0}", id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Records");
            }
            // Unlike the save and update calls, this one asks for the response to be read as a
            // single External.
            return api.Execute<External>(request);
        }

    }
}

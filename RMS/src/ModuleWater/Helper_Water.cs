/*
 * Wraps the water endpoints of the web API and reshapes the returned Water lists for charts and
 * list views. Each request method copies fields of a Water object into a RestRequest and runs it
 * through one shared static RequestApi built from the imported config.
 * ProcessDailyConsumptionForChart calls DetermineDailyConsumption once per day slot to total
 * readings by day of month. populateListViewMeterName pivots rows into a date-by-meter grid,
 * filling each cell through GetConsumption. The two factory helpers translate between the code and
 * the description of Factory entries in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RestSharp;
using LorlaDor.Datasource;
using LorlaDor;
using static RMS.Helper;
using static RMS.ModuleElectricity.Helper_Electricity;

namespace RMS.ModuleWater
{
    class Helper_Water
    {
        /// <summary>
        /// One client instance, created when the class is first used, serves every request method
        /// below, so all water calls share the same config.
        /// </summary>
        static RequestApi api = new RequestApi(config);
        #region This process the addition of water reading
        /// <summary>
        /// This process the addition of water reading
        /// </summary>
        /// <param name="water"></param>
        /// <returns></returns>
        public static ApiResponse saveReading(Water water)
        {
            // For a POST, RestSharp sends these plain name/value parameters in the form body
            // rather than in the query string.
            RestRequest request = new RestRequest(method: Method.POST);
            try
            {
                request.Resource = "/api/water/saveReading";
                request.AddParameter("meter_name", water.meter_name);
                request.AddParameter("reading", water.reading);
                request.AddParameter("factory_code", water.factory_code);
                request.AddParameter("reading_date", water.reading_date);
                request.AddParameter("encoded_by", water.encoded_by);
                request.AddParameter("remarks", water.remarks);
                request.AddParameter("submitted", water.submitted);
            }
            catch(Exception error)
            {
                // An exception here is only shown to the user, and execution falls through, so the
                // request below still runs with whatever parameters were added before the failure.
                Helper.MessageError(error.Message, "Water Consumption Module");
            }
            return api.ExecuteNonResult(request);
        }
        #endregion
        #region This process the update of water reading
        /// <summary>
        /// This process the update of water reading
        /// </summary>
        /// <param name="water"></param>
        /// <returns></returns>
        public static ApiResponse updateReading(Water water)
        {
            RestRequest request = new RestRequest(method: Method.POST);
            try
            {
                // Sends the same parameters as saveReading, with the record id added first.
                request.Resource = "/api/water/updateReading";
                request.AddParameter("id", water.id);
                request.AddParameter("meter_name", water.meter_name);
                request.AddParameter("reading", water.reading);
                request.AddParameter("factory_code", water.factory_code);
                request.AddParameter("reading_date", water.reading_date);
                request.AddParameter("encoded_by", water.encoded_by);
                request.AddParameter("remarks", water.remarks);
                request.AddParameter("submitted", water.submitted);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message, "Water Consumption Module");
            }
            return api.ExecuteNonResult(request);
        }
        #endregion
        #region This process the retrieval of annual water consumption
        /// <summary>
        /// This process the retrieval of annual water consumption 
        /// </summary>
        /// <returns></returns>
        public static ApiResponse getYearlyReport(Water water)
        {
            // For a GET, RestSharp appends these parameters to the query string.
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/water/getYearlyReport";
                request.AddParameter("factory_code", water.factory_code);
                request.AddParameter("year", water.year);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message, "Water Consumption Module");
            }
            // The response body is deserialized as a list of Water, one entry per returned row.
            return api.Execute<List<Water>>(request);
        }
        #endregion
        #region This process the retrieval of water consumption by factory
        /// <summary>
        /// This process the retrieval of water consumption by factory
        /// </summary>
        /// <returns></returns>
        public static ApiResponse getFactoryReading(Water water)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                // getDailyChart sends the same three parameters, factory_code, startDate and
                // endDate, to a different endpoint.
                request.Resource = "/api/water/getFactoryReading";
                request.AddParameter("factory_code", water.factory_code);
                request.AddParameter("startDate", water.startDate);
                request.AddParameter("endDate", water.endDate);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message, "Water Consumption Module");
            }
            return api.Execute<List<Water>>(request);
        }
        #endregion
        #region This process the deletion of water reading
        /// <summary>
        /// This process the deletion of water reading
        /// </summary>
        /// <returns></returns>
        public static ApiResponse deleteReading(int id)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                // The id goes into the URL path instead of being added as a parameter, and no
                // other parameter is added to this POST.
                request.Resource = string.Format("/api/water/deleteReading/{0}", id);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message);
            }
            // Unlike saveReading and updateReading, the response is deserialized as a single
            // Water.
            return api.Execute<Water>(request);
        }
        #endregion
        #region This retrieves the last preceeding reading based on the current date
        /// <summary>
        /// This retrieves the last preceeding reading based on the current date
        /// </summary>
        /// <param name="water"></param>
        /// <returns></returns>
        public static ApiResponse retrieveLastReading(Water water)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                // The meter name, reading date and factory code are the only query values, and the
                // response is deserialized as a single Water.
                request.Resource = "/api/water/retrieveLastReading";
                request.AddParameter("meter_name", water.meter_name);
                request.AddParameter("reading_date", water.reading_date);
                request.AddParameter("factory_code", water.factory_code);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message, "Water Module");
            }
            return api.Execute<Water>(request);
        }
        #endregion
        #region This process the retrieval of water consumption based on daily reading
        /// <summary>
        /// This process the retrieval of water consumption based on daily reading
        /// </summary>
        /// <returns></returns>
        public static ApiResponse getDailyChart(Water water)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/water/getDailyChart";
                request.AddParameter("factory_code", water.factory_code);
                request.AddParameter("startDate", water.startDate);
                request.AddParameter("endDate", water.endDate);
            }
            catch (Exception error)
            {
                Helper.MessageError(error.Message, "Water Module");
            }
            return api.Execute<List<Water>>(request);
        }
        #endregion
        #region This returns the factory code of the chosen factory
        /// <summary>
        /// This returns the factory code of the chosen factory
        /// </summary>
        /// <param name="con_factory"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public static string ReturnFactoryCode(List<Factory> con_factory, string description)
        {
            // Stays empty when no factory has a matching description, so a caller gets "" rather
            // than null.
            string factory_code = "";
            for (int i = 0; i < con_factory.Count; i++)
            {
                // string.Equals is an ordinal, case-sensitive match, and the break makes the first
                // matching factory win.
                if (con_factory[i].description.Equals(description))
                {
                    factory_code = con_factory[i].code;
                    break;
                }
            }
            return factory_code;
        }
        #endregion
        #region This returns the factory description of the chosen factory
        /// <summary>
        /// This returns the factory description of the chosen factory
        /// </summary>
        /// <param name="con_factory"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string ReturnFactoryDescription(List<Factory> con_factory, string code)
        {
            // Stays empty when no factory has the given code.
            string factory_description = "";
            foreach (var fact in con_factory)
            {
                // This is the reverse lookup of ReturnFactoryCode: an ordinal, case-sensitive
                // match where the first hit wins.
                if (fact.code.Equals(code))
                {
                    factory_description = fact.description;
                    break;
                }
            }
            return factory_description;
        }
        #endregion
        #region This process the processing of water consumption to be reflected in chart based on daily reading 
        /// <summary>
        /// This process the processing of water consumption to be reflected in chart based on daily reading 
        /// </summary>
        /// <param name="container"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public static List<Water> ProcessDailyConsumptionForChart(List<Water> container, int days)
        {
            // Builds one slot per day, numbered 1 through days, so a days value of 0 or less
            // yields an empty list.
            List<Water> con_water = new List<Water>();
            for(int x = 0; x < days; x++)
            {
                con_water.Add(new Water
                {
                    day = x+1
                });
            }
            for (int x = 0; x < con_water.Count; x++)
            {
                // Each slot's reading is replaced by the total of all readings whose date falls on
                // that day number.
                con_water[x].reading = DetermineDailyConsumption(container, con_water[x].day);
            }
            return con_water;
        }
        #endregion
        #region This returns the daily consumption grouped by day
        /// <summary>
        /// This returns the daily consumption grouped by day
        /// </summary>
        /// <param name="container"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static double DetermineDailyConsumption(List<Water> container, int day)
        {
            // Returns 0 when no entry falls on the given day.
            double sum = 0;
            for (int x = 0; x < container.Count; x++)
            {
                // Only the day of month is compared, so readings from different months add
                // together. For example, 12.5 on one month's 3rd and 4.0 on another month's 3rd
                // give 16.5 for day 3.
                if(day == container[x].reading_date.Day)
                    sum += container[x].reading;
            }
            return sum;

        }
        #endregion
        #region This process the population of water reading in listview
        /// <summary>
        /// This process the population of water reading in listview
        /// </summary>
        /// <param name="container"></param>
        /// <param name="lv"></param>
        public static void populateListViewReading(List<Water> container, ListView lv)
        {
            // Clearing first means a repeat call replaces the rows instead of appending to them.
            lv.Items.Clear();
            for (int x = 0; x < container.Count; x++)
            {
                // Rows without a meter name show N/A for both meter and reading, but they still
                // show consumption and date.
                bool validReading = !string.IsNullOrEmpty(container[x].meter_name);
                // The blank first column carries only the row image, which is index 0.
                ListViewItem li = new ListViewItem("");
                li.SubItems.Add(validReading == true ? container[x].meter_name : "N/A");
                // The format #,##0.00 renders 1234.5 as 1,234.50, using the current culture's
                // separators.
                li.SubItems.Add(validReading == true ? container[x].reading.ToString("#,##0.00") : "N/A");
                li.SubItems.Add(container[x].consumption.ToString("#,##0.00"));
                // ToLongDateString follows the current culture, so the date text can differ
                // between machines.
                li.SubItems.Add(container[x].reading_date.ToLongDateString());
                li.ImageIndex = 0;
                lv.Items.Add(li);
            }
            Helper.alignListViewWithPicWithNA(lv);
        }
        #endregion
        #region This process the population of water consumption in listview
        /// <summary>
        /// This process the population of water consumption in listview
        /// </summary>
        /// <param name="container"></param>
        /// <param name="lv"></param>
        public static void populateListViewMeterName(List<Water> container, ListView lv)
        {
            lv.Items.Clear();
            // Columns are rebuilt on each call because the set of meter columns depends on the
            // data passed in.
            lv.Columns.Clear();
            List<string> list_meter = new List<string>();
            List<string> list_longdate = new List<string>();
            // Both lists keep first-seen order, which becomes the column order and the row order.
            // A row without a meter name adds no column but still contributes its date as a row.
            for(int x = 0; x < container.Count; x++)
            {
                //to push distint meter to list
                if (!list_meter.Contains(container[x].meter_name) && !string.IsNullOrEmpty(container[x].meter_name))
                    list_meter.Add(container[x].meter_name);
                //to push current longdate to list
                if (!list_longdate.Contains(container[x].reading_date.ToLongDateString()))
                    list_longdate.Add(container[x].reading_date.ToLongDateString());
            }
            // The layout is a blank image column, then Date, then one column per distinct meter.
            lv.Columns.Add("");
            lv.Columns.Add("Date");
            for (int x = 0; x < list_meter.Count; x++)
                lv.Columns.Add(list_meter[x]);
            for (int y = 0; y < list_longdate.Count; y++)
            {
                ListViewItem li = new ListViewItem("");
                li.SubItems.Add(list_longdate[y]);
                for (int z = 0; z < list_meter.Count; z++)
                {
                    // Each cell triggers a full scan of container, so the work grows as dates ×
                    // meters × rows.
                    li.SubItems.Add(GetConsumption(container, list_longdate[y], list_meter[z]));
                }
                // This uses image index 1, whereas populateListViewReading uses 0.
                li.ImageIndex = 1;
                lv.Items.Add(li);
            }
            Helper.alignListViewWithPicWithNA(lv);
        }
        #endregion
        #region This process the retrieval of water consumption based on date and meter name
        /// <summary>
        /// This process the retrieval of water consumption based on date and meter name
        /// </summary>
        /// <param name="container"></param>
        /// <param name="longDate"></param>
        /// <param name="meterName"></param>
        /// <returns></returns>
        public static string GetConsumption(List<Water> container, string longDate, string meterName)
        {
            // Stays empty when nothing on the date matches the meter or carries a remark, which
            // leaves the cell blank.
            string consumption = "";
            for(int x = 0; x < container.Count; x ++)
            {
                // Dates are matched by their long date string, so time of day is ignored and
                // readings on the same calendar day group together.
                if (container[x].reading_date.ToLongDateString().Equals(longDate))
                {
                    //store reading
                    if ((!string.IsNullOrEmpty(container[x].meter_name) ? container[x].meter_name : "").Equals(meterName))
                    {
                        // A later matching row replaces an earlier one, so the last in list order
                        // wins. For example, meter A read 10 and then 12 on that date shows 12.00.
                        // A reading found after a remark also replaces the remark.
                        consumption = container[x].reading.ToString("#,##0.00");
                    }
                    //store remarks, unless the meter has a reading that day
                    else if (string.IsNullOrEmpty(container[x].meter_name) && consumption == "")
                    {
                        // For example, if meter A reads 10 and an unnamed row carries the remark
                        // Holiday on the same date, the A column shows 10.00 and every other meter
                        // column shows Holiday.
                        consumption = container[x].remarks;
                    }
                }
            }
            return consumption;
        }
        #endregion
    }
}

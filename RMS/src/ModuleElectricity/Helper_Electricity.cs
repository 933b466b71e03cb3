/*
 * Wraps the electricity REST endpoints and turns the returned reading lists into ListView tables.
 * Each request method copies fields of an Electricity object into a RestRequest and hands it to
 * one shared RequestApi, returning its ApiResponse. The display methods show the consumption field
 * that initializeConsumption computes from reading and multiplier; a list that skips it shows
 * whatever consumption it already carries. populateListViewMeterName pivots the rows into one row
 * per date and one column per meter, filling each cell through GetConsumption. ReturnFactoryCode
 * and ReturnFactoryDescription map between a factory's code and its description.
 */
using RestSharp;
using LorlaDor;
using LorlaDor.Datasource;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    class Helper_Electricity
    {
        /// <summary>
        /// Created once when the class is first used, and shared by every request method here.
        /// </summary>
        private static RequestApi api = new RequestApi(Helper.config);

        /// <summary>
        /// Sends a new reading as POST parameters without an id. If building the request throws,
        /// the error is shown and the partly built request is still executed and returned.
        /// </summary>
        public static ApiResponse saveReading(Electricity electricity)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/electricity/saveReading";

                request.AddParameter("meter_name", electricity.meter_name);
                request.AddParameter("reading", electricity.reading);
                request.AddParameter("multiplier", electricity.multiplier);
                request.AddParameter("factory_code", electricity.factory_code);
                request.AddParameter("reading_date", electricity.reading_date);
                request.AddParameter("encoded_by", electricity.encoded_by);
                request.AddParameter("remarks", electricity.remarks);
                request.AddParameter("submitted", electricity.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.ExecuteNonResult(request);
        }

        /// <summary>
        /// Sends the same parameters as saveReading plus id, the only field that tells the two
        /// requests apart.
        /// </summary>
        public static ApiResponse updateReading(Electricity electricity)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/electricity/updateReading";

                request.AddParameter("meter_name", electricity.meter_name);
                request.AddParameter("reading", electricity.reading);
                request.AddParameter("multiplier", electricity.multiplier);
                request.AddParameter("factory_code", electricity.factory_code);
                request.AddParameter("reading_date", electricity.reading_date);
                request.AddParameter("encoded_by", electricity.encoded_by);
                request.AddParameter("remarks", electricity.remarks);
                request.AddParameter("submitted", electricity.submitted);
                request.AddParameter("id", electricity.id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.ExecuteNonResult(request);
        }

        /// <summary>
        /// For a GET request, RestSharp sends these parameters in the query string. The response is
        /// typed as a single Electricity rather than a list.
        /// </summary>
        public static ApiResponse retrieveLastReading(Electricity electricity)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/electricity/retrieveLastReading";
                request.AddParameter("meter_name", electricity.meter_name);
                request.AddParameter("reading_date", electricity.reading_date);
                request.AddParameter("factory_code", electricity.factory_code);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.Execute<Electricity>(request);
        }

        /// <summary>
        /// Takes the same factory and date-range parameters as getDailyChart and differs only in
        /// endpoint. The result is typed as a list.
        /// </summary>
        public static ApiResponse getFactoryReading(Electricity electricity)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/electricity/getFactoryReading";
                request.AddParameter("factory_code", electricity.factory_code);
                request.AddParameter("startDate", electricity.startDate);
                request.AddParameter("endDate", electricity.endDate);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.Execute<List<Electricity>>(request);
        }

        /// <summary>
        /// Only factory_code and year are sent; all other fields of the argument are ignored.
        /// </summary>
        public static ApiResponse getYearlyReport(Electricity electricity)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/electricity/getYearlyReport";
                request.AddParameter("factory_code", electricity.factory_code);
                request.AddParameter("year", electricity.year);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.Execute<List<Electricity>>(request);
        }

        public static ApiResponse getDailyChart(Electricity electricity)
        {
            var request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/electricity/getDailyChart";
                request.AddParameter("factory_code", electricity.factory_code);
                request.AddParameter("startDate", electricity.startDate);
                request.AddParameter("endDate", electricity.endDate);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
            return api.Execute<List<Electricity>>(request);
        }

        /// <summary>
        /// The id goes into the URL path, so id 42 gives "/api/electricity/deleteReading/42". No
        /// other parameters are added, and the error message here has no module title.
        /// </summary>
        public static ApiResponse deleteReading(int id)
        {
            var request = new RestRequest(Method.POST);
            try
            {
                request.Resource = String.Format("/api/electricity/deleteReading/{0}", id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message);
            }
            return api.Execute<Electricity>(request);
        }

        /// <summary>
        /// Does a linear scan that returns the code of the first factory whose description matches
        /// exactly and case-sensitively. It returns "" when nothing matches. If the list is null or
        /// an entry has a null description, the exception is shown and "" is returned.
        /// </summary>
        public static string ReturnFactoryCode(List<Factory> con_factory, string description)
        {
            string code = "";
            try
            {
                for (int i = 0; i < con_factory.Count; i++)
                {
                    if (con_factory[i].description.Equals(description))
                    {
                        code = con_factory[i].code;
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                Helper.MessageError(exp.Message, "Factory Code");
            }
            return code;
        }

        /// <summary>
        /// Mirrors ReturnFactoryCode in the other direction: the first factory whose code matches
        /// supplies the description, else "". A null list or a null code on an entry is caught and
        /// yields "".
        /// </summary>
        public static string ReturnFactoryDescription(List<Factory> con_factory, string code)
        {
            string description = "";
            try
            {
                foreach (Factory factory in con_factory)
                {
                    if (factory.code.Equals(code))
                    {
                        description = factory.description;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Factory Description");
            }
            return description;
        }

        /// <summary>
        /// Updates the list in place. For example, reading 1250 with multiplier 40 gives
        /// consumption 50000. A row with an empty meter_name gets 0; such rows carry only remarks
        /// for their date.
        /// </summary>
        public static void initializeConsumption(List<Electricity> container)
        {
            try
            {
                for (int i = 0; i < container.Count; i++)
                {
                    container[i].consumption = !String.IsNullOrEmpty(container[i].meter_name) ? container[i].reading * container[i].multiplier : 0;
                }
            }
            catch (Exception exp)
            {
                Helper.MessageError(exp.Message, "Electricity Module");
            }
        }

        /// <summary>
        /// Clears and refills the list, one row per record, with a blank first column and image
        /// index 0. For rows without a meter name, the name, reading and multiplier cells show
        /// "N/A", but consumption and date are still shown.
        /// </summary>
        public static void populateListViewReading(List<Electricity> container, ListView lv)
        {
            try
            {
                lv.Items.Clear();
                for (int i = 0; i < container.Count; i++)
                {
                    bool not_na = !String.IsNullOrEmpty(container[i].meter_name);
                    ListViewItem lvi = new ListViewItem("");
                    lvi.SubItems.Add(not_na ? container[i].meter_name : "N/A");
                    // The "#,##0.00" format turns 1234.5 into "1,234.50". Consumption on the next
                    // line uses plain ToString, so it has no grouping or fixed decimals.
                    lvi.SubItems.Add(not_na ? container[i].reading.ToString("#,##0.00") : "N/A");
                    lvi.SubItems.Add(not_na ? container[i].multiplier.ToString("#,##0.00") : "N/A");
                    lvi.SubItems.Add(container[i].consumption.ToString());
                    lvi.SubItems.Add(container[i].reading_date.ToLongDateString());
                    lvi.ImageIndex = 0;
                    lv.Items.Add(lvi);
                }

                Helper.alignListViewWithPicWithNA(lv);
            }
            catch (Exception exp)
            {
                Helper.MessageError(exp.Message, "Electricity Module");
            }
        }

        /// <summary>
        /// Scans the whole list on every call and matches dates by long-date text, so time of day
        /// is ignored. Because the loop never breaks, the last named row for the date wins. Remarks
        /// from a nameless row are only a fallback that a later named match overwrites. Trace for
        /// rows (no name, remarks "Holiday") and (A, 500): meter "A" gets "Holiday" first, then
        /// "500.00"; meter "B" gets "Holiday". A date with no rows gives "".
        /// </summary>
        public static string GetConsumption(List<Electricity> container, string longDate, string meterName)
        {
            string consumption = "";
            try
            {
                for (int i = 0; i < container.Count; i++)
                {
                    if (container[i].reading_date.ToLongDateString().Equals(longDate))
                    {
                        string name = !String.IsNullOrEmpty(container[i].meter_name) ? container[i].meter_name : "";
                        if (name.Equals(meterName))
                        {
                            consumption = container[i].consumption.ToString("#,##0.00");
                        }
                        else if (String.IsNullOrEmpty(container[i].meter_name) && consumption == "")
                        {
                            // A row without a meter name fills every meter column for that date
                            // that has no reading with its remarks, because the name check above
                            // fails for any non-empty meterName.
                            consumption = container[i].remarks;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Helper.MessageError(exp.Message, "Electricity Module");
            }
            return consumption;
        }

        /// <summary>
        /// Rebuilds both columns and items. Distinct meter names and dates are kept in the order
        /// they are first seen; empty names are left out. For example, records for two dates with
        /// meters A and B give the columns blank, Date, A, B and two rows of two consumption cells
        /// each. Each cell rescans the whole list, so the work grows as dates × meters × records.
        /// </summary>
        public static void populateListViewMeterName(List<Electricity> container, ListView lv)
        {
            try
            {
                lv.Items.Clear();
                lv.Columns.Clear();
                List<String> names = new List<String>();
                List<String> dates = new List<String>();
                for (int i = 0; i < container.Count; i++)
                {
                    if (!names.Contains(container[i].meter_name) && !String.IsNullOrEmpty(container[i].meter_name))
                    {
                        names.Add(container[i].meter_name);
                    }
                    // Dates are compared as long-date strings, so two readings on the same day at
                    // different times fall into one row.
                    if (!dates.Contains(container[i].reading_date.ToLongDateString()))
                    {
                        dates.Add(container[i].reading_date.ToLongDateString());
                    }
                }

                lv.Columns.Add("");
                lv.Columns.Add("Date");
                for (int i = 0; i < names.Count; i++)
                {
                    lv.Columns.Add(names[i]);
                }
                for (int i = 0; i < dates.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem("");
                    lvi.SubItems.Add(dates[i]);
                    for (int j = 0; j < names.Count; j++)
                    {
                        lvi.SubItems.Add(GetConsumption(container, dates[i], names[j]));
                    }
                    // Image index 1 marks these pivoted rows, unlike the 0 used in
                    // populateListViewReading.
                    lvi.ImageIndex = 1;
                    lv.Items.Add(lvi);
                }
                Helper.alignListViewWithPicWithNA(lv);
            }
            catch (Exception exp)
            {
                Helper.MessageError(exp.Message, "Electricity Module");
            }
        }
    }
}

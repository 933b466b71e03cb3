/*
 * Sends waste records to a web API and turns fetched waste lists into ListView rows and per-day
 * totals. The save, update and delete methods build a POST RestRequest, and the fetch builds a GET
 * keyed by factory, year and month. All of them hand the request to one shared static RequestApi
 * built from Helper.config. A fetched List<Waste> can then go to the two populate methods, which
 * clear and refill a ListView, or to ProcessDailyConsumptionForChart, which sums generation per
 * day of the month. Most methods catch exceptions and report them through Helper.MessageError
 * instead of passing them on.
 */
using RestSharp;
using LorlaDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    class Helper_Waste
    {
        /// <summary>
        /// This is the title given to Helper.MessageError in most catch blocks; GetConsumption and
        /// populateListViewMeterName pass their own literal, and deleteReading passes none.
        /// </summary>
        private const string MODULE_NAME = "Waste Generation Module";

        /** call api **/
        private static RequestApi api = new RequestApi(Helper.config);

        /// <summary>
        /// Adds seven fields of the record as request parameters; with RestSharp's default
        /// parameter type on a POST, these travel in the body.
        /// </summary>
        public static ApiResponse saveWasteRecord(Waste waste) {
            RestRequest _request = new RestRequest(Method.POST);

            try
            {
                _request.Resource = "/api/waste/saveWasteRecord";
                _request.AddParameter("waste_type", waste.waste_type);
                _request.AddParameter("receipt_number", waste.receipt_number);
                _request.AddParameter("generation", waste.generation);
                _request.AddParameter("date_disposed", waste.date_disposed);
                _request.AddParameter("factory_code", waste.factory_code);
                _request.AddParameter("encoded_by", waste.encoded_by);
                _request.AddParameter("submitted", waste.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, MODULE_NAME);
            }
            // Runs even after a caught exception, so the request goes out with whatever parameters
            // were added before the failure.
            return api.ExecuteNonResult(_request);
        }

        /// <summary>
        /// The id travels only in the URL path and no other parameters are added; the response is
        /// typed as a single Waste.
        /// </summary>
        public static ApiResponse deleteReading(int id)
        {
            RestRequest _request = new RestRequest(Method.POST);

            try
            {
                _request.Resource = $"/api/waste/deleteReading/{id}";
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message);
            }
            return api.Execute<Waste>(_request);
        }


        /// <summary>
        /// Sends the same fields as saveWasteRecord plus id, which names the record to change.
        /// </summary>
        public static ApiResponse updateWasteRecord(Waste waste)
        {
            RestRequest _request = new RestRequest(Method.POST);

            try
            {
                _request.Resource = "/api/waste/updateWasteRecord";
                _request.AddParameter("waste_type", waste.waste_type);
                _request.AddParameter("receipt_number", waste.receipt_number);
                _request.AddParameter("generation", waste.generation);
                _request.AddParameter("date_disposed", waste.date_disposed);
                _request.AddParameter("factory_code", waste.factory_code);
                _request.AddParameter("encoded_by", waste.encoded_by);
                _request.AddParameter("submitted", waste.submitted);
                _request.AddParameter("id", waste.id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, MODULE_NAME);
            }
            return api.ExecuteNonResult(_request);
        }

        public static ApiResponse getFactoryReading(Waste waste) //get reading by selected factory, year and month
        {
            // On a GET, RestSharp puts the added parameters in the query string; the response is
            // typed as List<Waste>.
            RestRequest _request = new RestRequest(Method.GET);

            try
            {
                _request.Resource = "/api/waste/getFactoryReading";
                _request.AddParameter("factory_code", waste.factory_code);
                _request.AddParameter("year", waste.year);
                _request.AddParameter("month", waste.month);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, MODULE_NAME);
            }

            return api.Execute<List<Waste>>(_request);
        }

        /** utility **/
        public static void populateListViewReading(List<Waste> container, ListView lv)
        {
            try
            {
                lv.Items.Clear();
                for (int i = 0; i < container.Count; i++)
                {
                    // The first column keeps empty text and shows image 0; generation is formatted
                    // with two decimals and grouping, so 1234.5 becomes 1,234.50 under an en-US
                    // culture.
                    ListViewItem lvItem = new ListViewItem("");
                    lvItem.SubItems.Add(container[i].receipt_number);
                    lvItem.SubItems.Add(container[i].waste_type);
                    lvItem.SubItems.Add(container[i].generation.ToString("#,##0.00"));
                    lvItem.SubItems.Add(container[i].date_disposed.ToLongDateString());
                    lvItem.ImageIndex = 0;
                    lv.Items.Add(lvItem);
                }
                Helper.alignListViewWithPic(lv);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, MODULE_NAME);
            }
        }


        /// <summary>
        /// Compares only the day of the month, so records from different months or years that share
        /// a day number add together. For example, 2.5 and 1.5 on the 3rd give 4.0. It returns 0
        /// for an empty list or no match, and it has no try block.
        /// </summary>
        public static double DetermineDailyConsumption(List<Waste> container, int day)
        {
            double total_consumption = 0;

            for (int i = 0; i < container.Count; i++)
            {
                if (day == container[i].date_disposed.Day)
                {
                    total_consumption += container[i].generation;
                }
            }
            return total_consumption;
        }

        /// <summary>
        /// Makes one entry for each day from 1 to days, each holding that day's summed generation;
        /// days of 0 or less give an empty list. The total work is days times container.Count.
        /// </summary>
        public static List<Waste> ProcessDailyConsumptionForChart(List<Waste> container, int days)
        {
            List<Waste> dailyconsumption = new List<Waste>();
            try
            {
                //creates days
                for (int i = 0; i < days; i++)
                {
                    dailyconsumption.Add(new Waste()
                    {
                        day = i + 1
                    });
                }

                //apply load per day
                for (int i = 0; i < dailyconsumption.Count; i++)
                {
                    dailyconsumption[i].generation = DetermineDailyConsumption(container, dailyconsumption[i].day);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, MODULE_NAME);
            }
            return dailyconsumption;
        }

        /// <summary>
        /// Scans every record and lets the last one matching the date overwrite earlier results. If
        /// a record's type equals meterName, its formatted generation is used. If a record has no
        /// type, its remarks are used instead. It returns "" when nothing matches.
        /// </summary>
        public static string GetConsumption(List<Waste> container, string longDate, string meterName) //get consumption from per day
        {
            string consumption = "";
            try
            {
                for (int i = 0; i < container.Count; i++)
                {
                    if (container[i].date_disposed.ToLongDateString().Equals(longDate))
                    {
                        // Turning a null or empty waste_type into "" lets Equals run without a
                        // null reference.
                        if((string.IsNullOrEmpty(container[i].waste_type) ? "" : container[i].waste_type).Equals(meterName))
                        {
                            consumption = container[i].generation.ToString("#,##0.00");
                        }else if (string.IsNullOrEmpty(container[i].waste_type))
                        {
                            consumption = container[i].remarks;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Waste Module");
            }
            return consumption;
        }

        /// <summary>
        /// Builds a grid with one column per distinct non-empty waste type and one row per distinct
        /// long date, both kept in first-seen order.
        /// </summary>
        public static void populateListViewMeterName(List<Waste> container, ListView lv)
        {
            try
            {
                //reset listview
                lv.Items.Clear();
                lv.Columns.Clear();

                //determine waste type
                List<string> meterName = new List<string>();
                List<string> readingDate = new List<string>();

                for (int i = 0; i < container.Count; i++)
                {
                    // Records without a type get no column, but GetConsumption can still put their
                    // remarks into other columns.
                    if (!meterName.Contains(container[i].waste_type) && !String.IsNullOrEmpty((container[i].waste_type)))
                    {
                        meterName.Add(container[i].waste_type);
                    }

                    if (!readingDate.Contains(container[i].date_disposed.ToLongDateString()))
                    {
                        readingDate.Add(container[i].date_disposed.ToLongDateString());
                    }
                }

                //add listview header
                lv.Columns.Add("");
                lv.Columns.Add("Date");
                for (int i = 0; i < meterName.Count; i++)
                {
                    lv.Columns.Add(meterName[i]);
                }

                //add listview content
                for (int i = 0; i < readingDate.Count; i++)
                {
                    ListViewItem plItem = new ListViewItem("");
                    plItem.SubItems.Add(readingDate[i]);

                    for (int j = 0; j < meterName.Count; j++)
                    {
                        // Example: if a date has a type-A record followed by a type-less record
                        // with remarks R, both the A and B cells show R, because the later match
                        // overwrites the earlier one.
                        plItem.SubItems.Add(GetConsumption(container, readingDate[i], meterName[j]));
                    }

                    // Rows here use image 1, while populateListViewReading uses image 0.
                    plItem.ImageIndex = 1;
                    lv.Items.Add(plItem);

                }
                Helper.alignListViewWithPicWithNA(lv);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Waste Module");
            }
        }
    }
}

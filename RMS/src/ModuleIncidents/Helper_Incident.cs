/*
 * Static helpers that turn Incident and Manpower objects into RestSharp requests for the incident
 * and manpower endpoints and send them through one shared RequestApi. Two more helpers show
 * fetched incidents in a ListView and count them per day of the month for a chart. Each request
 * method builds its request inside a try block, reports any exception through Helper.MessageError,
 * and then passes the request to the API client. The per-day counting compares only the day of the
 * month, so it expects a list already limited to one month, such as one requested by factory code,
 * year and month.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using MetroFramework.Controls;
using RestSharp;
using LorlaDor;

namespace RMS.ModuleIncidents
{
    class Helper_Incident
    {
        /// <summary>
        /// Built from Helper.config when the class is first used, this one client is shared by
        /// every request method here, so all calls go out with the same configuration.
        /// </summary>
        private static RequestApi api = new RequestApi(Helper.config);

        /// <summary>
        /// Sends every incident field as a named parameter; for a POST, RestSharp sends these plain
        /// parameters as form data. Unlike updateReport, no id is sent.
        /// </summary>
        public static ApiResponse saveReport(Incident incident)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/incident/saveReport";
                request.AddParameter("name", incident.name);
                request.AddParameter("gender", incident.gender);
                request.AddParameter("schedule", incident.schedule);
                request.AddParameter("designation", incident.designation);
                request.AddParameter("type_of_injury", incident.type_of_injury);
                request.AddParameter("description", incident.description);
                request.AddParameter("root_cause", incident.root_cause);
                request.AddParameter("intervention", incident.intervention);
                request.AddParameter("preventive_measure", incident.preventive_measure);
                request.AddParameter("encoded_by", incident.encoded_by);
                request.AddParameter("factory_code", incident.factory_code);
                request.AddParameter("age", incident.age);
                request.AddParameter("lost_days", incident.lost_days);
                request.AddParameter("has_lost_time", incident.has_lost_time);
                request.AddParameter("total_expense", incident.total_expense);
                request.AddParameter("time_of_accident", incident.time_of_accident);
                request.AddParameter("submitted", incident.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }

            return api.ExecuteNonResult(request);
        }

        public static ApiResponse deleteReading(int id)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                // The id goes into the URL path rather than into a parameter, so id 42 gives
                // /api/incident/deleteReading/42.
                request.Resource = string.Format("/api/incident/deleteReading/{0}", id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message);
            }
            return api.Execute<Incident>(request);
        }

        public static ApiResponse resetReading(int id)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                // As above, the id becomes the last path segment of the URL.
                request.Resource = string.Format("/api/manpower/resetReading/{0}", id);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message);
            }
            return api.Execute<Incident>(request);
        }

        /// <summary>
        /// Sends the same parameter set as saveReport plus id, which picks the record to change.
        /// </summary>
        public static ApiResponse updateReport(Incident incident)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/incident/updateReport";
                request.AddParameter("name", incident.name);
                request.AddParameter("gender", incident.gender);
                request.AddParameter("schedule", incident.schedule);
                request.AddParameter("designation", incident.designation);
                request.AddParameter("type_of_injury", incident.type_of_injury);
                request.AddParameter("description", incident.description);
                request.AddParameter("root_cause", incident.root_cause);
                request.AddParameter("intervention", incident.intervention);
                request.AddParameter("preventive_measure", incident.preventive_measure);
                request.AddParameter("encoded_by", incident.encoded_by);
                request.AddParameter("factory_code", incident.factory_code);
                request.AddParameter("age", incident.age);
                request.AddParameter("lost_days", incident.lost_days);
                request.AddParameter("has_lost_time", incident.has_lost_time);
                request.AddParameter("total_expense", incident.total_expense);
                request.AddParameter("time_of_accident", incident.time_of_accident);
                request.AddParameter("id", incident.id);
                request.AddParameter("submitted", incident.submitted);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }

            return api.ExecuteNonResult(request);
        }

        /// <summary>
        /// With a GET, RestSharp puts these three parameters in the query string, so the list is
        /// requested for one factory code, year and month.
        /// </summary>
        public static ApiResponse getFactoryIncidents(Incident incident)
        {
            RestRequest request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/incident/getFactoryIncidents";
                request.AddParameter("factory_code", incident.factory_code);
                request.AddParameter("year", incident.year);
                request.AddParameter("month", incident.month);

            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
            return api.Execute<List<Incident>>(request);
        }

        /// <summary>
        /// Sends the manpower totals with their date_recorded. updateManpower sends the same values
        /// plus id.
        /// </summary>
        public static ApiResponse saveManpower(Manpower manpower)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/manpower/saveManpower";
                request.AddParameter("total_manpower", manpower.total_manpower);
                request.AddParameter("total_working_hours", manpower.total_working_hours);
                request.AddParameter("encoded_by", manpower.encoded_by);
                request.AddParameter("factory_code", manpower.factory_code);
                request.AddParameter("date_recorded", manpower.date_recorded);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }

            return api.ExecuteNonResult(request);
        }

        public static ApiResponse updateManpower(Manpower manpower)
        {
            RestRequest request = new RestRequest(Method.POST);
            try
            {
                request.Resource = "/api/manpower/updateManpower";
                request.AddParameter("total_manpower", manpower.total_manpower);
                request.AddParameter("total_working_hours", manpower.total_working_hours);
                request.AddParameter("encoded_by", manpower.encoded_by);
                request.AddParameter("factory_code", manpower.factory_code);
                request.AddParameter("id", manpower.id);
                request.AddParameter("date_recorded", manpower.date_recorded);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }

            return api.ExecuteNonResult(request);
        }

        /// <summary>
        /// Works like getFactoryIncidents, but for manpower records: a GET with factory_code, year
        /// and month in the query string.
        /// </summary>
        public static ApiResponse getFactoryManpower(Manpower manpower)
        {
            RestRequest request = new RestRequest(Method.GET);
            try
            {
                request.Resource = "/api/manpower/getFactoryManpower";
                request.AddParameter("factory_code", manpower.factory_code);
                request.AddParameter("year", manpower.year);
                request.AddParameter("month", manpower.month);

            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
            return api.Execute<List<Manpower>>(request);
        }

        /// <summary>
        /// Clears the ListView and adds one row per incident, in list order. If an exception is
        /// thrown partway through, the rows already added stay and the message is shown. A null
        /// container is handled the same way.
        /// </summary>
        public static void populateListViewReading(List<Incident> container, ListView lv)
        {
            try
            {
                lv.Items.Clear();
                for (int i = 0; i < container.Count; i++)
                {
                    // The first column gets empty text, so it shows only the image at ImageIndex
                    // 0. The incident data starts in the sub-items: name, date, designation,
                    // description and lost days.
                    ListViewItem lvItem = new ListViewItem("");
                    lvItem.SubItems.Add(container[i].name);
                    // ToLongDateString formats with the current culture before the string is
                    // passed to Helper.returnDateWithouDay.
                    lvItem.SubItems.Add(Helper.returnDateWithouDay(container[i].time_of_accident.ToLongDateString()));
                    lvItem.SubItems.Add(container[i].designation);
                    lvItem.SubItems.Add(container[i].description);
                    // The "#,##0" format groups thousands and shows no decimals, so 1234 shows as
                    // 1,234 and 0 shows as 0.
                    lvItem.SubItems.Add(container[i].lost_days.ToString("#,##0"));
                    lvItem.ImageIndex = 0;
                    lv.Items.Add(lvItem);
                }
                // Runs only after every row has been added, so it sees the full list.
                Helper.alignListViewWithPic(lv);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        /// <summary>
        /// Counts the incidents whose accident fell on the given day of the month. Month and year
        /// are ignored, so the 5th of two different months both count for day 5. For example,
        /// accidents on the 3rd, 3rd and 15th give 2 for day 3, 1 for day 15 and 0 for any other
        /// day. The count is returned as a double to match the consumption property it is stored
        /// in.
        /// </summary>
        public static double DetermineDailyConsumption(List<Incident> container, int day)
        {
            double consumption = 0;
            for (int i = 0; i < container.Count; i++)
            {
                if (day == container[i].time_of_accident.Day)
                {
                    consumption++;
                }
            }
            return consumption;
        }

        /// <summary>
        /// Returns one entry per day from 1 to days, each holding its day number and, in
        /// consumption, the number of incidents on that day. For example, days = 30 gives entries
        /// for days 1 through 30. Zero or a negative value gives an empty list. Each entry rescans
        /// the whole container, so the work grows with days times the number of incidents.
        /// </summary>
        public static List<Incident> ProcessDailyConsumptionForChart(List<Incident> container, int days)
        {
            List<Incident> daily = new List<Incident>();
            try
            {
                for (int i = 0; i < days; i++)
                {
                    daily.Add(new Incident
                    {
                        day = i + 1
                    });
                }
                // The entries are created first and filled in this second pass, each by its own
                // day number.
                for (int x = 0; x < daily.Count; x++)
                {
                    daily[x].consumption = DetermineDailyConsumption(container, daily[x].day);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
            return daily;
        }
    }
}

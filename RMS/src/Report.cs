using System.Collections.Generic;
using System.Windows.Forms;

// REPORT TO BE GENERATED

namespace RMS{
    public class Report {
        public string factory { get; set; }
        public string timestamp { get; set; }
        public string title { get; set; }
        /// <summary>
        /// Summary figures filled in while the report is built; list details sit in the reading
        /// lists below.
        /// </summary>
        public double total_consumption { get; set; }
        public double average_consumption { get; set; }

        // DETAILS TO BE DISPLAYED ON THE LIST
        public List<ModuleElectricity.Electricity> reading1 { get; set; } // E-Consumption
        public List<ModuleWater.Water> reading2 { get; set; } // W-Consumption
        public List<ModuleWaste.Waste> reading3 { get; set; } // Waste Production
        public List<ModuleIncidents.Incident> reading4 { get; set; } // Incidents

        public int total_manpower { get; set; } // Manpower
        public int total_working_hours { get; set; } // Working Hours
        public int total_accidents { get; set; } // Accidents
        public int total_lost_days { get; set; } // Lost Days

        /// <summary>
        /// Counts of grouped incidents that did and did not cause lost days, shown separately from
        /// the lost day total.
        /// </summary>
        public int lost_day_count { get; set; } // Lost Days Grouped
        public int non_lost_day_count { get; set; } // Non-Lost Days Grouped
    } // REPORT
}

/*
 * Holds one workplace incident report: who was hurt, when and how, the cause and the response, and
 * the cost in lost days and expense. It derives from Electricity, which supplies the other members
 * the helpers use, such as factory_code, id, year, month, day and consumption.
 */
using System;
using RMS.ModuleElectricity;

namespace RMS.ModuleIncidents
{
    public class Incident : Electricity
    {
        public string name { get; set; }
        public int age { get; set; }
        public string gender { get; set; }
        public string schedule { get; set; }
        public DateTime time_of_accident { get; set; }
        public string designation { get; set; }
        public double total_expense { get; set; }
        public string type_of_injury { get; set; }
        public string description { get; set; }
        public string root_cause { get; set; }
        public string intervention { get; set; }
        public string preventive_measure { get; set; }
        public int lost_days { get; set; }
        public int has_lost_time { get; set; }
    }
}

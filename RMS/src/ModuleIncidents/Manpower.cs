/*
 * Holds manpower totals and their record date. Because it derives from Incident, it also carries
 * every incident field.
 */
using System;
using RMS.ModuleElectricity;

namespace RMS.ModuleIncidents
{
    public class Manpower : Incident
    {
        public int total_manpower { get; set; }
        public int total_working_hours { get; set; }
        public DateTime date_recorded { get; set; }
    }
}

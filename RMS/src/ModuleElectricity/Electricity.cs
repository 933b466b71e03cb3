/*
 * Holds one electricity meter reading record. The same object also carries query filters such as
 * factory_code, year and the startDate/endDate range when requests are built, and server results
 * are typed as this class.
 */
using System;

namespace RMS.ModuleElectricity
{
    public class Electricity
    {
        public int id { get; set; }
        public string meter_name { get; set; }
        public double reading { get; set; }
        public double multiplier { get; set; }
        public double total_consumption { get; set; }
        /// <summary>
        /// Set on the client by initializeConsumption to reading times multiplier, or 0 when
        /// meter_name is empty.
        /// </summary>
        public double consumption { get; set; }
        public double average { get; set; }
        public string factory_code { get; set; }
        public DateTime reading_date { get; set; }
        public int year { get; set; }
        public int month { get; set; }
        public int day { get; set; }
        public string encoded_by { get; set; }
        public string remarks { get; set; }
        public int submitted { get; set; }
        public double total { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public DateTime date { get; set; }
    }
}

/*
 * An Electricity record extended with waste type, receipt number, amount generated, a timestamp
 * and disposal date.
 */
using System;

namespace RMS.ModuleWaste
{
    public class Waste : ModuleElectricity.Electricity
    {
        public string waste_type { get; set; }
        public string receipt_number { get; set; }
        public double generation { get; set; }
        public DateTime timestamp { get; set; }
        public DateTime date_disposed { get; set; }
    }
}

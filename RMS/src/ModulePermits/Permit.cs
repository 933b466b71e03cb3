/*
 * A permit record holding the issuing agency, an attachment, and issue and expiry dates, plus the
 * members inherited from Electricity.
 */
using RMS.ModuleElectricity;
using System;

namespace RMS.ModulePermits
{
    public class Permit : Electricity
    {
        public string agency_name { get; set; }
        public string attachment { get; set; }
        public DateTime date_issued { get; set; }
        public DateTime expiry_date { get; set; }
    }
}

/*
 * A Permit record with a title, a category and the date the test was conducted.
 */
using RMS.ModulePermits;
using System;

namespace RMS.ModuleResults
{
    class Results : Permit
    {
        public string title { get; set; }
        public string category { get; set; }
        public DateTime date_conducted { get; set; }
    }
}

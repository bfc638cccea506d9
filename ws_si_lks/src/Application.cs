/*
 * Carries a payment-distribution application as a COM-visible object: SSN text, Int32 Family and
 * Amount, and an ApplicationDate. Every member is a plain auto-property with no checks.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("3897761C-C2E5-4DB1-A33A-EB69E9761CA5")]
    public class Application : IApplication
    {
        public Application()
        {}

        public string SSN
        {
            get;
            set;
        }

        public Int32 Family
        {
            get;
            set;
        }

        public DateTime ApplicationDate
        {
            get;
            set;
        }

        public Int32 Amount
        {
            get;
            set;
        }
    }
}

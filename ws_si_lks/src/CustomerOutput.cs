/*
 * Holds a customer's status as returned to COM clients under a fixed GUID. Each member is an
 * auto-property with no checks, so unset numbers read 0, unset strings read null, and an unset
 * startOfPeriod reads DateTime.MinValue.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("93F4A766-E3F1-4BCD-8AAD-2333E8B22C2C")]
    public class CustomerOutput : ICustomerOutput
    {
        public CustomerOutput()
        {}

        public Int32 serialNr
        {
            get;
            set;
        }

        public Int32 insured
        {
            get;
            set;
        }

        public string notInsuredInfo
        {
            get;
            set;
        }

        public string status
        {
            get;
            set;
        }

        public string status2
        {
            get;
            set;
        }

        public DateTime startOfPeriod
        {
            get;
            set;
        }

        public Int32 periodPayed
        {
            get;
            set;
        }

        public Int32 level
        {
            get;
            set;
        }

        /// <summary>
        /// percent is the only double member; every other numeric member is Int32.
        /// </summary>
        public double percent
        {
            get;
            set;
        }
    }
}

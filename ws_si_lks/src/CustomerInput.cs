/*
 * Input for a customer status query, exposed to COM. It holds employee and ssn as strings plus a
 * date; no member validates its value.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("971E3C3F-3627-4406-ACBF-58601672AF4E")]
    public class CustomerInput : ICustomerInput
    {
        public CustomerInput()
        {}

        public string employee
        {
            get;
            set;
        }

        public string ssn
        {
            get;
            set;
        }

        public DateTime date
        {
            get;
            set;
        }
    }
}

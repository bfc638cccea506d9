/*
 * Wraps the reply to a customer status query: an Int32 success value, the CustomerOutput in co,
 * and ErrorMessage text, exposed to COM under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("83DE7125-17EB-4473-B7FF-4E1956D6A5E9")]
    public class CustomerStatusReply : ICustomerStatusReply
    {
        public CustomerStatusReply()
        {}

        public Int32 success
        {
            get;
            set;
        }

        public CustomerOutput co
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }
    }
}

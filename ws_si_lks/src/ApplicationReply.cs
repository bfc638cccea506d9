/*
 * Wraps the reply to a payment-distribution application: an Int32 success value, the
 * ApplicationOutput in ao, and ErrorMessage text, exposed to COM under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("62519E76-3C6E-416F-B507-D4F8EC84A759")]
    public class ApplicationReply : IApplicationReply
    {
        public ApplicationReply()
        {}

        public Int32 success
        {
            get;
            set;
        }

        public ApplicationOutput ao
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

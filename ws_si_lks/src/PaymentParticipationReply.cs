/*
 * Wraps the reply to a payment participation call: an Int32 success value, the PaymentOutput in
 * po, and ErrorMessage text, exposed to COM under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("4EB2936B-C09A-4CE3-BCEB-93C9DC92822E")]
    public class PaymentParticipationReply : IPaymentParticipationReply
    {
        public PaymentParticipationReply()
        {}

        public Int32 success
        {
            get;
            set;
        }

        public PaymentOutput po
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

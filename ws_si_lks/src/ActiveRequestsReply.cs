/*
 * Holds the reply to an active-requests call for COM clients. It carries an Int32 success value,
 * the RequestsOutput payload in ro, and ErrorMessage text.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("BE71A436-2FEB-44F6-AA2F-60D47AE4BBAA")]
    public class ActiveRequestsReply : IActiveRequestsReply
    {
        public ActiveRequestsReply()
        {}

        public Int32 success
        {
            get;
            set;
        }

        public RequestsOutput ro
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

/*
 * Result of an active-requests query: an Int32 serialNr and a Request array, reusing the same
 * Request type as the input side, exposed to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("7F322759-274F-485A-B0F8-473369F64C84")]
    public class RequestsOutput : IRequestsOutput
    {
        public RequestsOutput()
        {}

        public Int32 serialNr
        {
            get;
            set;
        }

        public Request[] Requests
        {
            get;
            set;
        }
    }
}

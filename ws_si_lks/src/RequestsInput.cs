/*
 * Input for an active-requests query, holding an employee string and a Request array.
 * CreateRequestsIn sizes Requests, and AddRequest fills one slot and returns index + 1 as the next
 * index, or 0 when the step throws.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("AABF3EA7-F4C0-41FA-8E0B-1DF54AA12918")]
    public class RequestsInput : IRequestsInput
    {
        public RequestsInput()
        {}

        public string employee
        {
            get;
            set;
        }

        public Request[] Requests
        {
            get;
            set;
        }

        public Int32 CreateRequestsIn(Int32 requestCount)
        {
            try
            {
                // An existing array is kept whatever requestCount is; only a null Requests gets a
                // new array.
                if (Requests == null)
                {
                    Requests = new Request[requestCount];
                }

                return requestCount;
            }

            catch
            {
                return 0;
            }
        }

        public Int32 AddRequest(Int32 index, Request reqIn)
        {
            try
            {                
                // Throws into the catch when Requests is still null or when index is out of range.
                Requests[index] = reqIn;

                return index + 1;
            }

            catch
            {
                return 0;
            }
        }
    }
}

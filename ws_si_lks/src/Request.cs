/*
 * One prescription request line with lineNr, prescriptionSerialNr and an Int32 Active value. It is
 * used both in RequestsInput.Requests and in RequestsOutput.Requests.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("0D09C382-D662-49FB-93E1-EF46B899E7C0")]
    public class Request : IRequest
    {
        public Request()
        {}

        public Int32 lineNr
        {
            get;
            set;
        }

        public Int32 prescriptionSerialNr
        {
            get;
            set;
        }

        public Int32 Active
        {
            get;
            set;
        }
    }
}

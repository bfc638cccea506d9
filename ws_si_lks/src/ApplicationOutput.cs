/*
 * COM-visible result of a payment-distribution application. It holds an Int32 serialNr, an Int32
 * Accepted value and a Description text, all as unvalidated auto-properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("E1294FE0-CB9E-460D-9DA0-24C6F2124748")]
    public class ApplicationOutput : IApplicationOutput
    {
        public ApplicationOutput()
        {}

        public Int32 serialNr
        {
            get;
            set;
        }

        public Int32 Accepted
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}

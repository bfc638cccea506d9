/*
 * Describes one error reported for a sent document: a lineNumber, errorType text, an Int32 error
 * value and a Description, all plain auto-properties visible to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("76FA18F0-9E3B-4052-A2B5-33DEA8B9C1BE")]
    public class DocumentError : IDocumentError
    {
        public DocumentError()
        {}

        public Int32 lineNumber
        {
            get;
            set;
        }

        public string errorType
        {
            get;
            set;
        }

        public Int32 error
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

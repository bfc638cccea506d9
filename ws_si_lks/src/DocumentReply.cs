/*
 * Wraps the reply to a document submission: an Int32 success value, the DocumentOutput in dout,
 * and ErrorMessage text, exposed to COM under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("58D0658A-D941-46D6-B4B1-8124622F583A")]
    public class DocumentReply : IDocumentReply
    {
        public DocumentReply()
        {}

        public Int32 success
        {
            get;
            set;
        }

        public DocumentOutput dout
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

/*
 * COM-visible document to send, pairing an Int32 DocumentType with the document body held as the
 * string theDocument.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("2B66FC81-D37C-4F76-BCF3-B4840B140918")]
    public class Document : IDocument
    {
        public Document()
        {}

        public Int32 DocumentType
        {
            get;
            set;
        }

        public string theDocument
        {
            get;
            set;
        }
    }
}

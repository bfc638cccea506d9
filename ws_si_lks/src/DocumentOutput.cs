/*
 * Result of sending a document: serialNumber, documentNumber, an Int32 success value, per-line
 * errors and a Description, exposed to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("40EF9F1E-3BE7-4F19-98BA-4AAC8A483F1A")]
    public class DocumentOutput : IDocumentOutput
    {
        public DocumentOutput()
        {}

        public Int32 serialNumber
        {
            get;
            set;
        }

        public Int32 documentNumber
        {
            get;
            set;
        }

        public Int32 success
        {
            get;
            set;
        }

        /// <summary>
        /// errorList stays null until assigned, so readers must check for null before iterating it.
        /// </summary>
        public DocumentError[] errorList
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

/*
 * COM interface implemented by DocumentError, exposing lineNumber, errorType, error and
 * Description as read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("FBE98D11-4A47-469E-855C-3BB4777D92DD")]
    public interface IDocumentError
    {
        Int32 lineNumber
        { get; set; }

        string errorType
        { get; set; }

        Int32 error
        { get; set; }

        string Description
        { get; set; }
    }
}

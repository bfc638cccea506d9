/*
 * COM interface implemented by DocumentReply, exposing success, dout and ErrorMessage as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("46F4B9E0-1F08-49A9-B49C-1B4F8394C0FA")]
    public interface IDocumentReply
    {
        Int32 success
        { get; set; }

        DocumentOutput dout
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

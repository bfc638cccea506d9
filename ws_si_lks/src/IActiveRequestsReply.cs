/*
 * COM interface with its own GUID that ActiveRequestsReply implements, exposing success, ro and
 * ErrorMessage as read-write properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("A8787936-6C12-4B86-BB35-206FBBF757F2")]
    public interface IActiveRequestsReply
    {
        Int32 success
        { get; set; }

        RequestsOutput ro
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

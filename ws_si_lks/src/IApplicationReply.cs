/*
 * COM interface implemented by ApplicationReply, exposing success, ao and ErrorMessage as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("72CCE44F-5911-47D3-8F0F-6CFF75EC9A81")]
    public interface IApplicationReply
    {
        Int32 success
        { get; set; }

        ApplicationOutput ao
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

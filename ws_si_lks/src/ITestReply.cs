/*
 * COM interface implemented by TestReply, exposing success, test and ErrorMessage as read-write
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("9A7C0076-490A-44B0-B2A5-5F0558A692DE")]
    public interface ITestReply
    {
        Int32 success
        { get; set; }

        Test test
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

/*
 * COM interface implemented by CustomerStatusReply, exposing success, co and ErrorMessage as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("86571835-18BB-40FC-BA4C-35741E1FCC58")]
    public interface ICustomerStatusReply
    {
        Int32 success
        { get; set; }

        CustomerOutput co
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

/*
 * COM interface implemented by Application, exposing SSN, Family, ApplicationDate and Amount as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("50CDA497-BD85-45FA-B42F-D246CC7C36EF")]
    public interface IApplication
    {
        string SSN
        { get; set; }

        Int32 Family
        { get; set; }

        DateTime ApplicationDate
        { get; set; }

        Int32 Amount
        { get; set; }
    }
}

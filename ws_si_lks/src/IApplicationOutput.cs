/*
 * COM interface implemented by ApplicationOutput, exposing serialNr, Accepted and Description as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("0403C8E6-2287-41C1-AA75-23A0DEB7285B")]
    public interface IApplicationOutput
    {
        Int32 serialNr
        { get; set; }

        Int32 Accepted
        { get; set; }

        string Description
        { get; set; }
    }
}

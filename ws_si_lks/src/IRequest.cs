/*
 * COM interface implemented by Request, exposing lineNr, prescriptionSerialNr and Active as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("E4CE2B02-E3F3-4D9B-8CAD-142C76E1DD3C")]
    public interface IRequest
    {
        Int32 lineNr
        { get; set; }

        Int32 prescriptionSerialNr
        { get; set; }

        Int32 Active
        { get; set; }
    }
}

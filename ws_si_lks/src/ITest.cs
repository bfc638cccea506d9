/*
 * COM interface implemented by Test, exposing a single read-write serialNr.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("A89108EF-0E6C-42F4-90DF-631E7C98107E")]
    public interface ITest
    {
        Int32 serialNr
        { get; set; }
    }
}

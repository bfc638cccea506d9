/*
 * COM interface implemented by RequestsOutput, exposing serialNr and the Requests array as
 * read-write properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("CEFC4FE3-B81E-4DCB-8019-23FA188C2C45")]
    public interface IRequestsOutput
    {
        Int32 serialNr
        { get; set; }

        Request[] Requests
        { get; set; }
    }
}

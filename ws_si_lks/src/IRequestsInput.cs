/*
 * COM interface implemented by RequestsInput. It exposes employee and the Requests array, plus
 * CreateRequestsIn and AddRequest for building that array in order.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("41DE421A-E24A-466B-A3FD-C88BEF4F7D2A")]
    public interface IRequestsInput
    {
        string employee
        { get; set; }

        Request[] Requests
        { get; set; }

        Int32 CreateRequestsIn(Int32 requestCount);

        Int32 AddRequest(Int32 index, Request reqIn);
    }
}

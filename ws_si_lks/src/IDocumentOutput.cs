/*
 * COM interface implemented by DocumentOutput, exposing the document result numbers, success,
 * errorList and Description as read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("00EC7878-50E6-4FFE-B83E-3C8FF44A3D98")]
    public interface IDocumentOutput
    {
        Int32 serialNumber
        { get; set; }

        Int32 documentNumber
        { get; set; }

        Int32 success
        { get; set; }

        DocumentError[] errorList
        { get; set; }

        string Description
        { get; set; }
    }
}

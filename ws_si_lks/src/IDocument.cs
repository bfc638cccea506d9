/*
 * COM interface implemented by Document, exposing DocumentType and theDocument as read-write
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("8AA278EB-537B-4A25-B69D-072F8206B76B")]
    public interface IDocument
    {
        Int32 DocumentType
        { get; set; }

        string theDocument
        { get; set; }
    }
}

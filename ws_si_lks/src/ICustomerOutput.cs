/*
 * COM interface implemented by CustomerOutput, exposing the customer status members as read-write
 * properties. Its GUID differs from the class GUID, so COM clients can reach the members through
 * either identity.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("3DB6D141-3EF9-4DB9-9A24-AC32243E0AEE")]
    public interface ICustomerOutput
    {
        Int32 serialNr
        { get; set; }

        Int32 insured
        { get; set; }

        string notInsuredInfo
        { get; set; }

        string status
        { get; set; }

        string status2
        { get; set; }

        DateTime startOfPeriod
        { get; set; }

        Int32 periodPayed
        { get; set; }

        Int32 level
        { get; set; }

        double percent
        { get; set; }
    }
}

/*
 * COM interface implemented by CustomerInput, exposing employee, ssn and date as read-write
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("08E15652-BCFD-4117-B31B-BD316EB08295")]
    public interface ICustomerInput
    {
        string employee
        { get; set; }

        string ssn
        { get; set; }

        DateTime date
        { get; set; }
    }
}

/*
 * COM interface for one medicine line of a payment request, implemented by MedicineInput. It
 * exposes lineNr, prescriptionSerialNr, prescriptionDate, doctorNr, tip, nordicCoding, quantity
 * and amount as read-write properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("93DEF66E-09D6-4276-AA80-7B342E6B43F8")]
    public interface IMedicineInput
    {
        Int32 lineNr
        { get; set; }

        Int32 prescriptionSerialNr
        { get; set; }

        DateTime prescriptionDate
        { get; set; }

        Int32 doctorNr
        { get; set; }

        Int32 tip
        { get; set; }

        string nordicCoding
        { get; set; }

        Int32 quantity
        { get; set; }

        Int32 amount
        { get; set; }
    }
}

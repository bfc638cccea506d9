/*
 * COM interface for one medicine line of a payment result, implemented by MedicineOutput. Besides
 * lineNr and nordicCoding, which it shares with IMedicineInput, it exposes payment tags, Int32
 * price and amount fields, a certificate date range with an Int32 certificateAccepted value, and
 * info text.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("2C13C3F1-947D-40B8-85D8-009239DC53FA")]
    public interface IMedicineOutput
    {
        Int32 lineNr
        { get; set; }

        string nordicCoding
        { get; set; }

        string paymentTagLSV
        { get; set; }

        string paymentTag
        { get; set; }

        Int32 referencePrice
        { get; set; }

        Int32 participationAmount
        { get; set; }

        Int32 excessAmount
        { get; set; }

        Int32 SIAmount
        { get; set; }

        Int32 CustomerAmount
        { get; set; }

        Int32 CustomerCalculatedAmount
        { get; set; }

        DateTime certificateDateFrom
        { get; set; }

        DateTime certificateDateTo
        { get; set; }

        Int32 certificateAccepted
        { get; set; }

        string info
        { get; set; }
    }
}

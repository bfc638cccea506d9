/*
 * COM interface for a payment participation result, implemented by PaymentOutput. It exposes
 * customer details such as name, insured, status and the period and level fields, followed by
 * total amounts and the per-line medicinesOut array.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("C4345BF2-06AA-44EC-B9CC-0648D99F5FAB")]
    public interface IPaymentOutput
    {
        Int32 serialSI
        { get; set; }

        DateTime validToEndOf
        { get; set; }

        string name
        { get; set; }

        Int32 insured
        { get; set; }

        string notInsuredInfo
        { get; set; }

        string status
        { get; set; }

        DateTime startOfPeriod
        { get; set; }

        Int32 periodPayed
        { get; set; }

        Int32 level
        { get; set; }

        double percent
        { get; set; }

        /// <summary>
        /// Each total member matches by name one of the per-line amount members of IMedicineOutput;
        /// nothing here computes or checks them.
        /// </summary>
        Int32 totalAmount
        { get; set; }

        Int32 totalParticipationAmount
        { get; set; }

        Int32 totalExcessAmount
        { get; set; }

        Int32 totalSIAmount
        { get; set; }

        Int32 totalCustomerAmount
        { get; set; }

        Int32 totalCustomerCalculatedAmount
        { get; set; }

        MedicineOutput[] medicinesOut
        { get; set; }
    }
}

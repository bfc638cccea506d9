/*
 * COM interface for a payment participation request, implemented by PaymentInput. It exposes
 * caller and customer fields plus the medicinesIn array of MedicineInput lines.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("39000E2A-03CD-4CAD-861A-49220900BA24")]
    public interface IPaymentInput
    {
        string employee
        { get; set; }

        string ssn
        { get; set; }

        Int32 foreignInsurance
        { get; set; }

        DateTime date
        { get; set; }

        string siType
        { get; set; }

        Int32 dosingCard
        { get; set; }

        Int32 processingNr
        { get; set; }

        Int32 prescriptionNr
        { get; set; }

        Int32 pharmacist
        { get; set; }

        MedicineInput[] medicinesIn
        { get; set; }

        /// <summary>
        /// CreateMedicinesIn sizes medicinesIn and AddMedicine fills one slot, so a client calls
        /// them in that order before sending the request.
        /// </summary>
        Int32 CreateMedicinesIn(Int32 medicineCount);

        Int32 AddMedicine(Int32 index, MedicineInput mi);
    }
}

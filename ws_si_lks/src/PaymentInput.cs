/*
 * Request object for a payment participation call, with caller and customer fields plus
 * medicinesIn, an array of MedicineInput lines. A client sizes the array with CreateMedicinesIn,
 * then fills slots with AddMedicine, using each return value as the next index; both methods
 * return 0 on failure instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("F8BC38B0-4E3D-4D48-870A-DF376E26581E")]
    public class PaymentInput : IPaymentInput
    {
        public PaymentInput()
        {}

        public string employee
        {
            get;
            set;
        }

        public string ssn
        {
            get;
            set;
        }

        public Int32 foreignInsurance
        {
            get;
            set;
        }

        public DateTime date
        {
            get;
            set;
        }

        public string siType
        {
            get;
            set;
        }

        public Int32 dosingCard
        {
            get;
            set;
        }

        public Int32 processingNr
        {
            get;
            set;
        }

        public Int32 prescriptionNr
        {
            get;
            set;
        }

        public Int32 pharmacist
        {
            get;
            set;
        }

        public MedicineInput[] medicinesIn
        {
            get;
            set;
        }

        public Int32 CreateMedicinesIn(Int32 medicineCount)
        {
            try
            {
                // Allocates only when no array exists, so CreateMedicinesIn(3) followed by
                // CreateMedicinesIn(5) keeps three slots yet returns 5; a negative count throws
                // and returns 0.
                if (medicinesIn == null)
                {
                    medicinesIn = new MedicineInput[medicineCount];
                }

                return medicineCount;
            }

            catch
            {
                return 0;
            }
        }

        public Int32 AddMedicine(Int32 index, MedicineInput mi)
        {
            try
            {
                // Before CreateMedicinesIn, or with an index outside the array, this line throws
                // and the catch returns 0; AddMedicine(2, m) on a 3-slot array returns 3.
                medicinesIn[index] = mi;

                return index + 1;
            }

            catch
            {
                return 0;
            }
        }
    }
}

/*
 * One medicine line of a payment request, placed into PaymentInput.medicinesIn through AddMedicine
 * or by assigning the array directly. Members are unvalidated auto-properties: unset Int32 values
 * read 0, nordicCoding reads null, and prescriptionDate reads DateTime.MinValue until assigned.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("0BF1DF0B-0341-43A7-9915-D896D7F24D0F")]
    public class MedicineInput : IMedicineInput
    {
        public MedicineInput()
        {}

        public Int32 lineNr
        {
            get;
            set;
        }

        public Int32 prescriptionSerialNr
        {
            get;
            set;
        }

        public DateTime prescriptionDate
        {
            get;
            set;
        }

        public Int32 doctorNr
        {
            get;
            set;
        }

        public Int32 tip
        {
            get;
            set;
        }

        public string nordicCoding
        {
            get;
            set;
        }

        public Int32 quantity
        {
            get;
            set;
        }

        public Int32 amount
        {
            get;
            set;
        }
    }
}

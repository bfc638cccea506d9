/*
 * One medicine line of a payment participation result, held in PaymentOutput.medicinesOut and
 * exposed to COM under its own GUID. lineNr and nordicCoding have the same names and types as in
 * MedicineInput; all members are plain auto-properties.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("C7482A61-5027-4A90-B379-4B582D13E63E")]
    public class MedicineOutput : IMedicineOutput
    {
        public MedicineOutput()
        {}

        public Int32 lineNr
        {
            get;
            set;
        }

        public string nordicCoding
        {
            get;
            set;
        }

        public string paymentTagLSV
        {
            get;
            set;
        }

        public string paymentTag
        {
            get;
            set;
        }

        /// <summary>
        /// The amounts are Int32 with no unit stated here; PaymentOutput has total counterparts of
        /// participationAmount, excessAmount, SIAmount, CustomerAmount and
        /// CustomerCalculatedAmount.
        /// </summary>
        public Int32 referencePrice
        {
            get;
            set;
        }

        public Int32 participationAmount
        {
            get;
            set;
        }

        public Int32 excessAmount
        {
            get;
            set;
        }

        public Int32 SIAmount
        {
            get;
            set;
        }

        public Int32 CustomerAmount
        {
            get;
            set;
        }

        public Int32 CustomerCalculatedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// certificateDateFrom and certificateDateTo are independent properties; nothing here keeps
        /// From at or before To.
        /// </summary>
        public DateTime certificateDateFrom
        {
            get;
            set;
        }

        public DateTime certificateDateTo
        {
            get;
            set;
        }

        public Int32 certificateAccepted
        {
            get;
            set;
        }

        public string info
        {
            get;
            set;
        }
    }
}

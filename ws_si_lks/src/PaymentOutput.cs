/*
 * Payment participation result returned to COM clients inside PaymentParticipationReply.po. It
 * combines the customer's insurance details (serialSI, validToEndOf, name, insured, status, the
 * period and level fields, and percent) with total amounts and the per-line MedicineOutput array.
 * Every member is an unvalidated auto-property, so unset values keep their type defaults.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("C3DD1A14-7DDD-4742-8E41-0B13C75E81AF")]
    public class PaymentOutput : IPaymentOutput
    {
        public PaymentOutput()
        {}

        public Int32 serialSI
        {
            get;
            set;
        }

        public DateTime validToEndOf
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public Int32 insured
        {
            get;
            set;
        }

        public string notInsuredInfo
        {
            get;
            set;
        }

        public string status
        {
            get;
            set;
        }

        public DateTime startOfPeriod
        {
            get;
            set;
        }

        public Int32 periodPayed
        {
            get;
            set;
        }

        public Int32 level
        {
            get;
            set;
        }

        public double percent
        {
            get;
            set;
        }

        /// <summary>
        /// The totals are stored values rather than sums; nothing here recomputes them from
        /// medicinesOut, so they need not match the lines.
        /// </summary>
        public Int32 totalAmount
        {
            get;
            set;
        }

        public Int32 totalParticipationAmount
        {
            get;
            set;
        }

        public Int32 totalExcessAmount
        {
            get;
            set;
        }

        public Int32 totalSIAmount
        {
            get;
            set;
        }

        public Int32 totalCustomerAmount
        {
            get;
            set;
        }

        public Int32 totalCustomerCalculatedAmount
        {
            get;
            set;
        }

        /// <summary>
        /// medicinesOut is null until assigned, and its length is not tied to any other member.
        /// </summary>
        public MedicineOutput[] medicinesOut
        {
            get;
            set;
        }
    }
}

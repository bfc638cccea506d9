/*
 * COM interface implemented by PaymentParticipationReply, exposing success, po and ErrorMessage as
 * read-write properties under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("F34F33DE-2103-4D78-8269-01B1C0DDB20D")]
    public interface IPaymentParticipationReply
    {
        Int32 success
        { get; set; }

        PaymentOutput po
        { get; set; }

        string ErrorMessage
        { get; set; }
    }
}

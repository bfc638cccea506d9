/*
 * Declares the read-only COM view of one finished transaction. It groups authorization and amount,
 * card, status, receipt, merchant and identifier values. Each member is a plain getter with no
 * arguments, so a COM client reads a result one value at a time. The amount is a long and the
 * authorization result, transaction type and presentation method are ints; every other member
 * returns a string.
 */
using System.Runtime.InteropServices;


namespace elviVex
{
    // 
    // IseltaTecs 
    //   - Results from a peformed transaction      

    [Guid("2A7D481B-1C2D-4D6C-BC1F-AA2FD2193DDE")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IseltaTec
    {
        //
        // Auth Results
        int GetAuthResult();
        string GetPaymentSpecificData();
        /// <summary>
        /// A long, to match seltaTec.TransTotalAmount.
        /// </summary>
        long GetTransTotalAmount();
        string GetTransCurrencyCode();
        int GetTransType();
        string GetAuthCode();
        //
        // Card Inputs
        string GetCardPan();
        string GetCardScheme();
        string GetCardType();
        //
        // Transaction Info
        string GetAppId();
        string GetTransStatus();
        string GetTransVerifyRes();
        //
        // Customer Receipts
        string GetReceiptCustText();
        string GetReceiptCustHtml();
        string GetReceiptMerchText();
        string GetReceiptMerchHtml();
        string GetReceiptDocText();
        string GetReceiptDocHtml();
        /// <summary>
        /// The last receipt member returns a data string rather than a text or HTML rendering like
        /// the six getters above it.
        /// </summary>
        string GetReceiptCustData();
        //
        // Merchant Detail
        string GetMerchantId();
        string GetTerminalId();
        int GetPresentationMethod();
        string GetAcquirerName();
        //
        // Transaction
        string GetPaymentId();
        string GetTimeStamp();
        string GetLocalPaymentId();
    }


}

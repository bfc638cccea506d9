/*
 * Declares the COM contract a client uses to drive payments: setup and teardown, login, sessions,
 * basket, payment, refund and void, and result and event readout. Most actions return bool or int
 * rather than throwing, and GetStatusMessage carries the text that explains a false result.
 */
using System.Runtime.InteropServices;
using System;

namespace elviVex 
{ 
    //
    // IvalmeVex
    //    This is the wrapped Verifone PaymentSdk
    //    Exposed as a COM interface
    //
    [Guid("8FEB4280-CF21-40A5-8065-CD0B1A38CAD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IvalmeVex
    {
        string GetStatusMessage();
        bool LogIn();
        bool LogOut();
        ImelbeZo GetEventMsgAt(int index);
        int GetEventMsgCount();
        void TearDownPSDK();
        int Abort();
        bool StartSession(string InvoiceId);
        bool EndSession();
        bool AddMerchandise(int amountTotal);        
        bool FinalizeBasket();
        bool PaymentTransaction(string LocalPaymentId);
        bool RefundTransaction();
        bool VoidTransaction(string AppSpecificData);        
        string GetTransactionId();
        string GetReceipt();
        bool InitializePSDK(string deviceAddress);
        IseltaTec GetPaymentResult();
        bool SetCashierPass(string CashierPass);
        string GetDeviceInfo();
        int GetTransactionState();

        /// <summary>
        /// The last-transaction query is split in three: this call sends the request, and
        /// FoundPayment and GetQueryPaymentResult read back what was stored.
        /// </summary>
        bool GetLastTransactionQuery();
        bool FoundPayment();
        IseltaTec GetQueryPaymentResult();
        void EnablePSDKLogging();

    }
}

/*
 * Wraps one VerifoneSdk.PaymentSdk behind the IvalmeVex COM interface. SDK calls are turned into
 * bool or int returns, and error text goes into PSDKStatusMessage instead of propagating as
 * exceptions, except where a call sits outside a try. A sale runs through InitializePSDK, LogIn,
 * StartSession, AddMerchandise, FinalizeBasket, PaymentTransaction and EndSession in turn, because
 * the payment reads the basket totals that AddMerchandise builds and EndSession clears per-session
 * state. Several calls only send a request and return before the SDK reports back. Results, the
 * receipt and the event list live in public fields that the getters return as stored.
 */
using System.Collections.Generic;
using System;
using VerifoneSdk;
using System.IO;

namespace elviVex
{
    //
    // valmeVex 
    //   - Wrapper for the PaymentSDK, exposed through the IvalmeVex COM interface
    //
    public class valmeVex : elviVex.IvalmeVex
    {
        public PsdkListener psdkListener;
        public VerifoneSdk.PaymentSdk VerifonePaymentSdk;
        /// <summary>
        /// Shared by every method and overwritten by each one that sets it, so it only explains the
        /// most recent call.
        /// </summary>
        public string PSDKStatusMessage;
        // Variables to store transaction results
        public List<ImelbeZo> LastEventMsgList; // Event list
        public Receipt CurrentReceipt;
        public string RefTransactionId;
        public elviVex.IseltaTec PaymentResult;
        public string CashierPass;
        public bool QueryFoundPayment;
        public elviVex.IseltaTec QueryPaymentResult;
        public bool FoundPayment() { return QueryFoundPayment; }

        /// <summary>
        /// Returns true as soon as the query request has been handed to the report manager, not
        /// when an answer exists. The outcome is read later through FoundPayment and
        /// GetQueryPaymentResult.
        /// </summary>
        public bool GetLastTransactionQuery()
        {
            try
            {
                TransactionQuery lQuery = TransactionQuery.Create();
                // Without this flag the query would not be restricted to the most recent
                // transaction.
                lQuery.IsQueryingLastTransaction = true;
                VerifonePaymentSdk.TransactionManager.ReportManager.QueryTransactions(lQuery);
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns -1 when there is no SDK or no transaction manager, for example after
        /// TearDownPSDK. Otherwise it returns the manager's state enum cast to int.
        /// </summary>
        public int GetTransactionState()
        {
            int state = -1;
            if (VerifonePaymentSdk != null && VerifonePaymentSdk.TransactionManager != null)
                state = (int)VerifonePaymentSdk.TransactionManager.State;
            return state;
        }


        /// <summary>
        /// Passes a commerce response straight to the transaction manager without a try, so an SDK
        /// exception reaches the caller.
        /// </summary>
        public void SetCommonCommerceResponse(VerifoneSdk.CommerceResponse AResponse)
        {
            VerifonePaymentSdk.TransactionManager.SendEventResponse(AResponse);
        }

        /// <summary>
        /// The password and confirmation handlers make the same SendInputResponse call; they differ
        /// only in name.
        /// </summary>
        public void HandleUserInputPassword(UserInputEventResponse response)
        {
            VerifonePaymentSdk.TransactionManager.SendInputResponse(response);
        }

        public void HandleUserInputConfirmation(UserInputEventResponse response)
        {
            VerifonePaymentSdk.TransactionManager.SendInputResponse(response);
        }




        /// <summary>
        /// Creates the list lazily so that appending works even if no session has run yet.
        /// </summary>
        public void AddToEventMsgList(ImelbeZo eventMsg)
        {
            if (LastEventMsgList == null)
                LastEventMsgList = new List<ImelbeZo>();
            LastEventMsgList.Add(eventMsg);
        }
      
        //      PSDK Specific Functions
        // Returns whether PSDK has been initialized
        public bool InitializePSDK(string deviceAddress)
        {
            // A new listener is built on every call and is given this instance so it can reach the
            // wrapper.
            psdkListener = new PsdkListener(this);
            Dictionary<string, string> parameters = new Dictionary<string, string>
	        {
		        {"DEVICE_ADDRESS_KEY", deviceAddress},
		        {"DEVICE_CONNECTION_TYPE_KEY", "tcpip"},
                {"NETWORK_CONFIGURATION_KEY", PsdkInitializationConstants.NETWORK_CONFIGURATION_STATIC_VALUE}
	        };

            try
            {
                // Use the device if we have selected one in the previous application
                if (VerifonePaymentSdk.DeviceInformation.HasValue)
                {
                    // Reuses a device already known to the SDK before initialization.
                    this.VerifonePaymentSdk.UseDevice(VerifonePaymentSdk.DeviceInformation.Value, false);
                }
               
                // Initialize is asynchronous, wait for the listener method
                // "OnInitializationCompleted" to be called before proceeding.
                // Initializes with the specified listener and configuration values
                VerifonePaymentSdk.InitializeFromValues(psdkListener, parameters);

                // Set right after the asynchronous start call returns, so true and this message
                // mean only that the call did not throw, not that the connection has completed.
                PSDKStatusMessage = "Connected to " + deviceAddress;
                return true;
            }
            catch (Exception e) {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Only creates the SDK object; InitializePSDK must run before any transaction call.
        /// </summary>
        public valmeVex() {
            PSDKStatusMessage = "";
            VerifonePaymentSdk = new VerifoneSdk.PaymentSdk();
        }
        public string GetStatusMessage() {
            return PSDKStatusMessage;
        }

        public bool LogIn()
        {
            bool result = false;
            try
            {
                // Set first so the message changes even if the SDK returns a null status.
                PSDKStatusMessage = "You called the LogIn method";
                // Passes null credentials. The result is true only when a non-null Status comes
                // back, and its Message then replaces the status text.
                Status lStatus = VerifonePaymentSdk.TransactionManager.LoginWithCredentials(null);
                if (lStatus != null) {
                    PSDKStatusMessage = lStatus.Message;
                    result = true;
                }
            }
            catch (Exception e) {
                PSDKStatusMessage = e.Message;
            }
            return result;
        }


        public bool LogOut()
        {
            bool result = false;
            try {
                PSDKStatusMessage = "You called the LogOut method";
                // Follows the same rule as LogIn: true only for a non-null Status.
                Status lStatus = VerifonePaymentSdk.TransactionManager.Logout();
                if (lStatus != null) {
                    PSDKStatusMessage = lStatus.Message;
                    result = true;
                }
            }
            catch (Exception e) {
                PSDKStatusMessage = e.Message;
            }
            return result;
        }

        public ImelbeZo GetEventMsgAt(int index)
        {
            // Negative indexes give null. Any other index goes straight to the list, so callers
            // bound it with GetEventMsgCount; a count of 3 allows indexes 0 to 2.
            if (index < 0) return null;
            else return LastEventMsgList[index];
        }

        public int GetEventMsgCount()
        {
            if (LastEventMsgList == null) return 0;
            else return LastEventMsgList.Count;
        }

        public void TearDownPSDK()
        {
            // After teardown every method that reaches VerifonePaymentSdk without a null check
            // throws until a new valmeVex is created.
            if (VerifonePaymentSdk != null)
            { 
                // Once the field is set to null, GetTransactionState reports -1.
                VerifonePaymentSdk.TearDown();
                VerifonePaymentSdk = null;
            }
        }
        public int Abort()
        {
            // Not wrapped in a try; returns the SDK status code unchanged.
            Status lRes = VerifonePaymentSdk.TransactionManager.Abort();
            return lRes.StatusCode;
        }

        public bool StartSession(string InvoiceId)
        {
            bool result = false;
            PSDKStatusMessage = "Starting session for Invoiceid: " + InvoiceId;
            // The transaction carries only the invoice id. The status message set above is then
            // replaced by the manager state.
            Transaction transaction = Transaction.Create();
            transaction.InvoiceId = InvoiceId;
            result = VerifonePaymentSdk.TransactionManager.StartSession(transaction);

            PSDKStatusMessage = "TransactionManager state: " + VerifonePaymentSdk.TransactionManager.State.ToString() ;

            return result;
        }

        public bool EndSession()
        {
            PSDKStatusMessage = "Ending session for invoice id: " + 
                VerifonePaymentSdk.TransactionManager.Transaction?.InvoiceId;
            // If ending fails, the code aborts whatever is in progress and tries once more; the
            // second attempt's result is what gets returned.
            bool result = VerifonePaymentSdk.TransactionManager.EndSession();

            // If the return is false, abort transactions and end the session
            if (!result)
            {
                VerifonePaymentSdk.TransactionManager.Abort();
                result = VerifonePaymentSdk.TransactionManager.EndSession();
                // Both branches reset the session state and report the manager state, whether or
                // not the retry succeeded.
                this.ResetForSession();
                PSDKStatusMessage = "TransactionManager state: " + 
                    VerifonePaymentSdk.TransactionManager.State.ToString();
                return result;
            }
            else
            {
                this.ResetForSession();
                PSDKStatusMessage = "TransactionManager state: " +
                    VerifonePaymentSdk.TransactionManager.State.ToString();
                return result; 
            }

        }


        /// <summary>
        /// A list that no event has created yet is left as it is.
        /// </summary>
        public void ResetForSession()
        {
            // Clears only the events and PaymentResult. The receipt, the transaction id and the
            // query result survive into the next session.
            this.LastEventMsgList?.Clear();
            PaymentResult = null;
        }
       
        public bool AddMerchandise(int amountTotal)
        {
            // The merchandise item is left at its defaults; its ExtendedPrice and Tax are used as
            // the first two amounts.
            Merchandise merchandise = Merchandise.Create();
    
            // Calcualte the balance owed and put that in the basket
            AmountTotals amountTotals = VerifonePaymentSdk.TransactionManager.BasketManager.CurrentAmountTotals;
            VerifoneSdk.Decimal newDecimal = new VerifoneSdk.Decimal(0L);

            // On the first call of a basket no totals exist yet, so fresh totals are built. Later
            // calls pass the same seven values to AddAmounts on the existing totals instead.
            if (amountTotals == null)
            {
                amountTotals = AmountTotals.Create(true);
                // amountTotal goes unscaled into the last position: a call with 1250 passes
                // Decimal(1250). The other amounts are zero Decimals.
                amountTotals.SetWithAmounts(merchandise.ExtendedPrice, merchandise.Tax, newDecimal ,
                    new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(amountTotal));
            }
            else
            {
                amountTotals.AddAmounts(merchandise.ExtendedPrice, merchandise.Tax, newDecimal ,
                    new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(0L) , new VerifoneSdk.Decimal(amountTotal));
            }

            List<Merchandise> merchandiseItems = new List<Merchandise> { merchandise };
            try
            {
                // The item list and the totals go to the basket together, and exceptions from this
                // call become false plus a status message.
                VerifonePaymentSdk.TransactionManager.BasketManager.AddMerchandise(merchandiseItems, amountTotals);
                
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }

        public bool FinalizeBasket()
        {
            try 
            { 
                // Returns true once the SDK call returns; any failure becomes false and a status
                // message.
                VerifonePaymentSdk.TransactionManager.BasketManager.FinalizeBasket();
                return true;
            }
            catch (Exception e) {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }


        public bool PaymentTransaction(string LocalPaymentId)
        {
            Payment payment = Payment.Create();

            payment.LocalPaymentId = LocalPaymentId;
            
            // Need the amounts of the transaction
            payment.RequestedAmounts = this.VerifonePaymentSdk.TransactionManager.BasketManager.CurrentAmountTotals;
            
            payment.PaymentType = PaymentType.CARD;

            try
            {
                // True only means StartPayment returned without throwing.
                VerifonePaymentSdk.TransactionManager.StartPayment(payment);
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }

        public bool RefundTransaction()
        {
            // Builds the refund like a payment but without a local payment id; the amounts again
            // come from the current basket.
            Payment payment = Payment.Create();

            // Need the amounts of the transaction
            payment.RequestedAmounts = this.VerifonePaymentSdk.TransactionManager.BasketManager.CurrentAmountTotals;

            payment.PaymentType = PaymentType.CARD;

            try
            {
                VerifonePaymentSdk.TransactionManager.ProcessRefund(payment);
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no receipt is stored.
        /// </summary>
        public string GetReceipt()
        {
            if (CurrentReceipt != null) { 
                return CurrentReceipt.AsPlainText; 
            }
            else { return ""; }
        }

        public string GetTransactionId()
        {
            return RefTransactionId;
        }

        public elviVex.IseltaTec GetPaymentResult()
        {
            return PaymentResult;
        }

        public elviVex.IseltaTec GetQueryPaymentResult()
        {
            return QueryPaymentResult;
        }
    

        public bool VoidTransaction(string AppSpecificData)
        {
            // The void payment carries only the app-specific data passed in, with no amounts.
            Payment payment = Payment.Create();
            payment.AppSpecificData = AppSpecificData;

            try
            {
                VerifonePaymentSdk.TransactionManager.ProcessVoid(payment);
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
            
        }

        public bool SetCashierPass(string CashierPass)
        {
            try
            {
                // This only stores the value; nothing here sends it to the SDK.
                this.CashierPass = CashierPass;
                return true;
            }
            catch (Exception e)
            {
                PSDKStatusMessage = e.Message;
                return false;
            }
        }
        public string GetDeviceInfo()
        {
            // Returned unchanged when the SDK has no device information.
            String strDeviceInfo = "empty";
            if (VerifonePaymentSdk.DeviceInformation.HasValue)
            {
                // json
                strDeviceInfo = "{";
                strDeviceInfo += "\"Address\": \"" + VerifonePaymentSdk.DeviceInformation.Value.Address + "\",";
                strDeviceInfo += "\"AddressType\": \"" + VerifonePaymentSdk.DeviceInformation.Value.AddressType + "\",";
                strDeviceInfo += "\"ConnectionType\": \"" + VerifonePaymentSdk.DeviceInformation.Value.ConnectionType + "\",";
                strDeviceInfo += "\"MacAddressAddress\": \"" + VerifonePaymentSdk.DeviceInformation.Value.MacAddress + "\",";
                strDeviceInfo += "\"SerialNumberAddress\": \"" + VerifonePaymentSdk.DeviceInformation.Value.SerialNumber + "\",";
                strDeviceInfo += "\"State\": \"" + VerifonePaymentSdk.DeviceInformation.Value.State.ToString() + "\",";
                strDeviceInfo += "\"PaymentProtocol\": \"" + VerifonePaymentSdk.DeviceInformation.Value.PaymentProtocol +"\",";
                strDeviceInfo += "\"PaymentAppVersion\": \"" + VerifonePaymentSdk.DeviceInformation.Value.PaymentAppVersion + "\",";
                strDeviceInfo += "\"PaymentAppName\": \"" + VerifonePaymentSdk.DeviceInformation.Value.PaymentAppName + "\",";
                strDeviceInfo += "\"LogicalDeviceId\": \"" + VerifonePaymentSdk.DeviceInformation.Value.LogicalDeviceId + "\",";
                strDeviceInfo += "\"Model\": \"" + VerifonePaymentSdk.DeviceInformation.Value.Model + "\"";
                strDeviceInfo += "}";
                

                return strDeviceInfo;
            }
            else
            {
                return strDeviceInfo;

            }
        }

        public void EnablePSDKLogging()
        {
            Directory.CreateDirectory("log");
            // One file per day, named by the yyyy-MM-dd pattern in the log directory relative to
            // the working directory; the directory is created first so the path exists.
            string strLogFileName = "log\\VerifonePSDKLogg-" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            VerifoneSdk.PaymentSdk.ConfigureLogFile(strLogFileName, 2048);
        }

    }
}

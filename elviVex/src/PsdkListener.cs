/*
 * Receives payment SDK events and turns each one into a melbeZo record of id, type, status and
 * message, which it adds to the parent valmeVex's event list. Most handlers stop there. The
 * payment-completed and transaction-query handlers also copy payment, card and receipt details
 * into a new seltaTec result stored on the parent. The basket-adjusted, print and user-input
 * request handlers build SDK responses and pass them back through the parent. The only state this
 * class keeps is the parent reference given to the constructor; everything else is written onto
 * the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VerifoneSdk;

namespace elviVex
{
    public class PsdkListener : VerifoneSdk.CommerceListener2
    {
        /// <summary>
        /// Parent that receives every log entry, result and response. It is set once by the
        /// constructor and used by every handler except the two scanner ones, so it must not be
        /// null.
        /// </summary>
        private valmeVex valmeVexParent = null;       

        public PsdkListener(valmeVex valmeVexParent)
        {
            this.valmeVexParent = valmeVexParent;            
        }

        /// <summary>
        /// Builds a one-property JSON object from the receipt data's acquirer name by string
        /// concatenation; no other ReceiptData fields are carried. For an acquirer name X the
        /// result is {"AcquirerName": "X"}.
        /// </summary>
        private string ReceiptDataToJsonString(ReceiptData receiptData)
        {
            string strJson = "{\"AcquirerName\": \"" + receiptData.AcquirerName + "\"}";
            return strJson;
        }

        /// <summary>
        /// Only logs the event; unlike the basket-adjusted handler, it builds no response for the
        /// SDK.
        /// </summary>
        public override void HandleAmountAdjustedEvent(AmountAdjustedEvent sdk_event)
        {
            // The same four-field pattern recurs in each handler. Type and Message fall back to
            // the literal "(null)", so a log entry never holds null for them, while Status is
            // converted to a string directly.
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleBasketAdjustedEvent(BasketAdjustedEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
            // Generates the SDK's response for this event and hands it, unchanged and converted to
            // a CommerceResponse, to the parent.
            BasketAdjustedEventResponse basketAdjustedEventResponse = sdk_event.GenerateBasketAdjustedEventResponse();
            valmeVexParent.SetCommonCommerceResponse(VerifoneSdk.BasketAdjustedEventResponse.AsCommerceResponse(basketAdjustedEventResponse));
        }

        public override void HandleBasketEvent(BasketEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleCardInformationReceivedEvent(CardInformationReceivedEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleCommerceEvent(CommerceEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleDeviceManagementEvent(DeviceManagementEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleHostAuthorizationEvent(HostAuthorizationEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleNotificationEvent(NotificationEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        /// <summary>
        /// Logs the event and, only when Status is 0, replaces the parent's PaymentResult with a
        /// new seltaTec filled from the event's receipt, payment and card data. For a nonzero
        /// status, PaymentResult, CurrentReceipt and RefTransactionId keep whatever values they had
        /// before.
        /// </summary>
        public override void HandlePaymentCompletedEvent(PaymentCompletedEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();

            if (sdk_event.Status == 0)
            {
                // A fresh object each time, so no field from an earlier payment carries into this
                // one. oResult is the same instance, cast to reach its seltaTec fields.
                valmeVexParent.PaymentResult = new seltaTec();
                seltaTec oResult = (seltaTec)valmeVexParent.PaymentResult;
                // CurrentReceipt is overwritten even when Receipt is null. RefTransactionId
                // becomes null when Transaction is null, through the null-conditional access.
                valmeVexParent.CurrentReceipt = sdk_event.Receipt;
                valmeVexParent.RefTransactionId = sdk_event.Transaction?.ReferenceTransactionId;
                if (sdk_event.Receipt != null)
                {
                    // The event-level receipt seeds the customer fields; a Customer entry in
                    // Payment.Receipts below overwrites them.
                    oResult.ReceiptCustomerHtml = sdk_event.Receipt.AsHtml;
                    oResult.ReceiptCustomerText = sdk_event.Receipt.AsPlainText;
                }
                // A completed event with no Payment or no receipts leaves the receipt fields as
                // they are.
                foreach (KeyValuePair<ReceiptType, Receipt> entry in sdk_event.Payment?.Receipts ?? Enumerable.Empty<KeyValuePair<ReceiptType, Receipt>>())
                {
                    // Receipt types other than the three cases below are skipped by the switch.
                    switch (entry.Key)
                    {
                        // Customer is the only case that sets ReceiptCustData.
                        case ReceiptType.Customer:
                            oResult.ReceiptCustomerText = entry.Value.AsPlainText;
                            oResult.ReceiptCustomerHtml = entry.Value.AsHtml;
                            // Data is cast to ReceiptData and reduced to its acquirer name as
                            // JSON; without Data, the PaymentInformation string is stored instead.
                            if (entry.Value.Data != null)
                                oResult.ReceiptCustData = ReceiptDataToJsonString((ReceiptData)entry.Value.Data);
                            else
                                oResult.ReceiptCustData = entry.Value.PaymentInformation;
                            break;
                        case ReceiptType.Merchant:
                            oResult.ReceiptMerchantText = entry.Value.AsPlainText;
                            oResult.ReceiptMerchantHtml = entry.Value.AsHtml;
                            break;
                        case ReceiptType.TransactionDocument:
                            oResult.ReceiptDocumentText = entry.Value.AsPlainText;
                            oResult.ReceiptDocumentHtml = entry.Value.AsHtml;
                            break;
                    }
                }
                // Every field below depends on Payment. Without it, only the event-level receipt
                // fields can have been filled.
                if (sdk_event.Payment != null)
                {
                    oResult.PaymentSpecificData = sdk_event.Payment.AppSpecificData;
                    // AuthResult and Amounts.Total are nullable, so they are copied only when
                    // present; otherwise those result fields are left unset.
                    if (sdk_event.Payment.AuthResult != null)
                        oResult.AuthResult = (int)sdk_event.Payment.AuthResult;
                    if (sdk_event.Payment.Amounts != null && sdk_event.Payment.Amounts.Total != null)
                        oResult.TransTotalAmount = sdk_event.Payment.Amounts.Total.Value;
                    if (sdk_event.Payment.CardInformation != null)
                    {
                        oResult.CardPan = sdk_event.Payment.CardInformation.CardPan;
                        oResult.CardScheme = sdk_event.Payment.CardInformation.PaymentBrand;
                        // PresentationMethod is stored as its integer enum value, as are
                        // AuthResult and TransactionType.
                        oResult.PresentationMethod = (int)sdk_event.Payment.CardInformation.PresentationMethod;
                        if (sdk_event.Payment.CardInformation.EmvTags != null)
                        {
                            // Flattens the EMV tag map into key:value pairs, each followed by a
                            // pipe, and stores the string in CardType. Tags A=1 and B=2 give
                            // "A:1|B:2|", and an empty map gives an empty string.
                            String csEmvTags = "";
                            foreach (KeyValuePair<string, string> pair in sdk_event.Payment.CardInformation.EmvTags)
                            { csEmvTags = csEmvTags + pair.Key + ":" + pair.Value + "|"; }
                            oResult.CardType = csEmvTags;
                        }
                    }
                    // TransVerifyRes gets the same reference transaction id already copied to the
                    // parent's RefTransactionId.
                    if (sdk_event.Transaction != null)
                        oResult.TransVerifyRes = sdk_event.Transaction.ReferenceTransactionId;
                    // These plain fields are copied as they are, nulls included, with no presence
                    // checks.
                    oResult.AuthCode = sdk_event.Payment.AuthCode;
                    oResult.MerchantId = sdk_event.Payment.MerchantId;
                    oResult.TerminalId = sdk_event.Payment.TerminalId;
                    oResult.TransType = (int)sdk_event.Payment.TransactionType;
                    oResult.TransCurrencyCode = sdk_event.Payment.Currency;
                    // TransStatus is always set to an empty string rather than taken from the
                    // event.
                    oResult.TransStatus = "";
                    oResult.AcquirerName = sdk_event.Payment.AcquirerName;
                    oResult.PaymentId = sdk_event.Payment.PaymentId;
                    oResult.TimeStamp = sdk_event.Payment.Timestamp;
                    oResult.LocalPaymentId = sdk_event.Payment.LocalPaymentId;                    
                }
            }
            // The log entry is added only after the result is filled, so the result is already in
            // place when the entry appears.
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandlePinEvent(PinEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString(); 
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandlePrintEvent(PrintEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
            // Print events are always answered as successful with status 0, whatever the event
            // reported. The response goes to the parent, as in the basket-adjusted handler.
            CommerceResponse commerceResponse = sdk_event.GenerateEventResponse();
            commerceResponse.SetSuccessful();
            commerceResponse.Status = 0;
            valmeVexParent.SetCommonCommerceResponse(commerceResponse);
        }

        public override void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleReconciliationEvent(ReconciliationEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleReconciliationsListEvent(ReconciliationsListEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        /// <summary>
        /// Scanner data and scanner state events are neither logged nor answered.
        /// </summary>
        public override void HandleScannerDataEvent(ScannerDataEvent @event)
        {
        }

        public override void HandleScannerStateEvent(ScannerStateEvent @event)
        {
        }

        /// <summary>
        /// Status carries no event id, so the status code fills both EventId and EventStatus; a
        /// code of 5 yields "5" in each.
        /// </summary>
        public override void HandleStatus(Status status)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = status.StatusCode.ToString();
            oMsg.EventType = (status.Type == null) ? "(null)" : status.Type.ToString();
            oMsg.EventStatus = status.StatusCode.ToString();
            oMsg.EventMessage = (status.Message == null) ? "(null)" : status.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleStoredValueCardEvent(StoredValueCardEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString();
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        public override void HandleTransactionEvent(TransactionEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString(); 
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
        }

        /// <summary>
        /// Logs the event first, then, when the query found payments, builds a new
        /// QueryPaymentResult from the first payment only. Any exception during this handling is
        /// caught and its message stored in the parent's PSDKStatusMessage, so QueryPaymentResult
        /// may be left partly filled.
        /// </summary>
        public override void HandleTransactionQueryEvent(TransactionQueryEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString(); 
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
            try
            {
                // QueryFoundPayment is stored before the check, so the parent gets the
                // FoundPayments value even when nothing matched. In that case QueryPaymentResult
                // keeps its earlier value.
                valmeVexParent.QueryFoundPayment = sdk_event.FoundPayments();
                if (valmeVexParent.QueryFoundPayment == true)
                {
                    // Later payments in the list are ignored. An empty list gives null, which
                    // leaves only the empty receipt strings set.
                    VerifoneSdk.Payment oPayment = sdk_event.Payments.FirstOrDefault();

                    valmeVexParent.QueryPaymentResult = new seltaTec();
                    seltaTec oResult = (seltaTec)valmeVexParent.QueryPaymentResult;
                    // The receipt fields start as empty strings, so a payment without a Customer
                    // receipt yields "" rather than null.
                    oResult.ReceiptCustomerHtml = "";
                    oResult.ReceiptCustomerText = "";
                    if (oPayment != null)
                    {
                        // The same copying rules as in the payment-completed handler, applied to
                        // the found payment.
                        oResult.PaymentSpecificData = oPayment.AppSpecificData;
                        if (oPayment.AuthResult != null)
                            oResult.AuthResult = (int)oPayment.AuthResult;
                        if (oPayment.Amounts != null && oPayment.Amounts.Total != null)
                            oResult.TransTotalAmount = oPayment.Amounts.Total.Value;
                        if (oPayment.CardInformation != null)
                        {
                            oResult.CardPan = oPayment.CardInformation.CardPan;
                            oResult.CardScheme = oPayment.CardInformation.PaymentBrand;
                            oResult.PresentationMethod = (int)oPayment.CardInformation.PresentationMethod;
                            if (oPayment.CardInformation.EmvTags != null)
                            {
                                String csEmvTags = "";
                                foreach(KeyValuePair<string, string> pair in oPayment.CardInformation.EmvTags)
                                {
                                    csEmvTags = csEmvTags + pair.Key + ":" + pair.Value + "|";
                                }
                                oResult.CardType = csEmvTags;
                            }
                        }
                        // The reference transaction id here comes from the query event's
                        // Transaction, not from the payment.
                        if (sdk_event.Transaction != null)
                            oResult.TransVerifyRes = sdk_event.Transaction.ReferenceTransactionId;
                        oResult.AuthCode = oPayment.AuthCode;
                        oResult.MerchantId = oPayment.MerchantId;
                        oResult.TerminalId = oPayment.TerminalId;
                        oResult.TransType = (int)oPayment.TransactionType;
                        oResult.TransCurrencyCode = oPayment.Currency;
                        oResult.TransStatus = "";
                        oResult.AcquirerName = oPayment.AcquirerName;
                        oResult.PaymentId = oPayment.PaymentId;
                        oResult.TimeStamp = oPayment.Timestamp;
                        oResult.LocalPaymentId = oPayment.LocalPaymentId;

                        // Only a Customer receipt fills the customer receipt fields; merchant and
                        // document receipts are not stored here.
                        if (oPayment.Receipts != null && oPayment.Receipts.ContainsKey(ReceiptType.Customer))
                        {
                            oResult.ReceiptCustomerHtml = oPayment.Receipts[ReceiptType.Customer].AsHtml;
                            oResult.ReceiptCustomerText = oPayment.Receipts[ReceiptType.Customer].AsPlainText;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                valmeVexParent.PSDKStatusMessage = e.Message;
            }
        }

        /// <summary>
        /// Only events whose Type equals REQUEST_TYPE get a response. It is confirmed automatically
        /// by setting IsConfirmed to true and then passed to the parent. Any other user input event
        /// is only logged.
        /// </summary>
        public override void HandleUserInputEvent(UserInputEvent sdk_event)
        {
            melbeZo oMsg = new melbeZo();
            oMsg.EventId = sdk_event.EventId;
            oMsg.EventType = (sdk_event.Type == null) ? "(null)" : sdk_event.Type.ToString(); 
            oMsg.EventStatus = sdk_event.Status.ToString();
            oMsg.EventMessage = (sdk_event.Message == null) ? "(null)" : sdk_event.Message.ToString();
            valmeVexParent.AddToEventMsgList(oMsg);
            if (sdk_event.Type == UserInputEvent.REQUEST_TYPE)
            {           
                UserInputEventResponse userInputEventResponse = sdk_event.GenerateUserInputEventResponse();
                userInputEventResponse.ResponseValues.IsConfirmed = true;
                valmeVexParent.HandleUserInputConfirmation(userInputEventResponse);
            }
        }
    }
}

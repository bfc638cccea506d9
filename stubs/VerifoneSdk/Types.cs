// Stand-in of the payment terminal vendor's SDK (a device, so a plain stand-in): its data and event types, only the
// members elviVex uses.
using System.Collections.Generic;

namespace VerifoneSdk
{
    public class Status
    {
        public Status(int statusCode, string type, string message)
        {
            StatusCode = statusCode;
            Type = type;
            Message = message;
        }

        public int StatusCode { get; private set; }
        public string Type { get; private set; }
        public string Message { get; private set; }
    }

    public class LoginCredentials
    {
    }

    public class Transaction
    {
        public static Transaction Create() { return new Transaction(); }
        public string InvoiceId { get; set; }
        public string ReferenceTransactionId { get; set; }
    }

    public class TransactionQuery
    {
        public static TransactionQuery Create() { return new TransactionQuery(); }
        public bool IsQueryingLastTransaction { get; set; }
    }

    /// <summary>An amount in the currency's smallest unit.</summary>
    public class Decimal
    {
        public Decimal(long value) { Value = value; }
        public long Value { get; private set; }
    }

    public class Merchandise
    {
        public static Merchandise Create() { return new Merchandise { ExtendedPrice = new Decimal(0L), Tax = new Decimal(0L) }; }
        public Decimal ExtendedPrice { get; set; }
        public Decimal Tax { get; set; }
    }

    public class AmountTotals
    {
        public static AmountTotals Create(bool initializeToZero)
        {
            AmountTotals totals = new AmountTotals();
            if (initializeToZero)
                totals.SetWithAmounts(new Decimal(0L), new Decimal(0L), new Decimal(0L), new Decimal(0L), new Decimal(0L), new Decimal(0L), new Decimal(0L));
            return totals;
        }

        public Decimal Subtotal { get; private set; }
        public Decimal Tax { get; private set; }
        public Decimal Gratuity { get; private set; }
        public Decimal Cashback { get; private set; }
        public Decimal Fee { get; private set; }
        public Decimal Donation { get; private set; }
        public Decimal Total { get; private set; }

        public void SetWithAmounts(Decimal subtotal, Decimal tax, Decimal gratuity, Decimal cashback, Decimal fee, Decimal donation, Decimal total)
        {
            Subtotal = subtotal; Tax = tax; Gratuity = gratuity; Cashback = cashback; Fee = fee; Donation = donation; Total = total;
        }

        /// <summary>Adds each amount to the one already held.</summary>
        public void AddAmounts(Decimal subtotal, Decimal tax, Decimal gratuity, Decimal cashback, Decimal fee, Decimal donation, Decimal total)
        {
            SetWithAmounts(Add(Subtotal, subtotal), Add(Tax, tax), Add(Gratuity, gratuity), Add(Cashback, cashback), Add(Fee, fee),
                Add(Donation, donation), Add(Total, total));
        }

        static Decimal Add(Decimal a, Decimal b)
        {
            return new Decimal((a == null ? 0 : a.Value) + (b == null ? 0 : b.Value));
        }
    }

    public enum PaymentType { CARD }
    public enum TransactionType { PAYMENT, REFUND, VOID }
    public enum AuthorizationResult { AUTHORIZED }
    public enum PresentationMethod { CHIP }
    public enum ReceiptType { Customer, Merchant, TransactionDocument }

    public class Payment
    {
        public static Payment Create() { return new Payment(); }
        public string LocalPaymentId { get; set; }
        public string AppSpecificData { get; set; }
        public AmountTotals RequestedAmounts { get; set; }
        public AmountTotals Amounts { get; set; }
        public PaymentType PaymentType { get; set; }
        public TransactionType TransactionType { get; set; }
        public AuthorizationResult? AuthResult { get; set; }
        public string AuthCode { get; set; }
        public string MerchantId { get; set; }
        public string TerminalId { get; set; }
        public string Currency { get; set; }
        public string AcquirerName { get; set; }
        public string PaymentId { get; set; }
        public string Timestamp { get; set; }
        public CardInformation CardInformation { get; set; }
        public Dictionary<ReceiptType, Receipt> Receipts { get; private set; } = new Dictionary<ReceiptType, Receipt>();
    }

    public class CardInformation
    {
        public string CardPan { get; set; }
        public string PaymentBrand { get; set; }
        public PresentationMethod PresentationMethod { get; set; }
        public Dictionary<string, string> EmvTags { get; set; }
    }

    public class Receipt
    {
        public Receipt(string plainText, ReceiptData data)
        {
            AsPlainText = plainText;
            AsHtml = "<pre>" + System.Net.WebUtility.HtmlEncode(plainText) + "</pre>";
            Data = data;
            PaymentInformation = plainText.Split('\n')[0];
        }

        public string AsPlainText { get; private set; }
        public string AsHtml { get; private set; }
        public object Data { get; private set; }
        public string PaymentInformation { get; private set; }
    }

    public class ReceiptData
    {
        public string AcquirerName { get; set; }
    }

    public class CommerceResponse
    {
        public bool Successful { get; private set; }
        public int Status { get; set; }
        public void SetSuccessful() { Successful = true; }
    }

    public class CommerceEvent
    {
        public CommerceEvent(string eventId, string type, int status, string message)
        {
            EventId = eventId;
            Type = type;
            Status = status;
            Message = message;
        }

        public string EventId { get; private set; }
        public string Type { get; private set; }
        public int Status { get; private set; }
        public string Message { get; private set; }
        public CommerceResponse GenerateEventResponse() { return new CommerceResponse(); }
    }

    public class BasketEvent : CommerceEvent
    {
        public BasketEvent(string eventId, string type, string message) : base(eventId, type, 0, message) { }
    }

    public class PrintEvent : CommerceEvent
    {
        public PrintEvent(string eventId, string message) : base(eventId, "PRINT", 0, message) { }
    }

    public class UserInputEvent : CommerceEvent
    {
        public const string REQUEST_TYPE = "USER_INPUT_REQUEST";
        public UserInputEvent(string eventId, string message) : base(eventId, REQUEST_TYPE, 0, message) { }
        public UserInputEventResponse GenerateUserInputEventResponse() { return new UserInputEventResponse(); }
    }

    public class UserInputEventResponse
    {
        public UserInputValues ResponseValues { get; private set; } = new UserInputValues();
    }

    public class UserInputValues
    {
        public bool IsConfirmed { get; set; }
    }

    public class PaymentCompletedEvent : CommerceEvent
    {
        public PaymentCompletedEvent(string eventId, int status, string message, Payment payment, Receipt receipt, Transaction transaction)
            : base(eventId, "PAYMENT_COMPLETED", status, message)
        {
            Payment = payment;
            Receipt = receipt;
            Transaction = transaction;
        }

        public Payment Payment { get; private set; }
        public Receipt Receipt { get; private set; }
        public Transaction Transaction { get; private set; }
    }

    public class TransactionQueryEvent : CommerceEvent
    {
        public TransactionQueryEvent(string eventId, string message, List<Payment> payments, Transaction transaction)
            : base(eventId, "TRANSACTION_QUERY", 0, message)
        {
            Payments = payments;
            Transaction = transaction;
        }

        public List<Payment> Payments { get; private set; }
        public Transaction Transaction { get; private set; }
        public bool FoundPayments() { return Payments.Count > 0; }
    }

    // Events the terminal can raise that this stand-in never does; elviVex's listener handles them.
    public class BasketAdjustedEvent : CommerceEvent
    {
        BasketAdjustedEvent() : base(null, null, 0, null) { }
        public BasketAdjustedEventResponse GenerateBasketAdjustedEventResponse() { return new BasketAdjustedEventResponse(); }
    }

    public class BasketAdjustedEventResponse
    {
        public static CommerceResponse AsCommerceResponse(BasketAdjustedEventResponse response) { return new CommerceResponse(); }
    }

    public class AmountAdjustedEvent : CommerceEvent { AmountAdjustedEvent() : base(null, null, 0, null) { } }
    public class CardInformationReceivedEvent : CommerceEvent { CardInformationReceivedEvent() : base(null, null, 0, null) { } }
    public class DeviceManagementEvent : CommerceEvent { DeviceManagementEvent() : base(null, null, 0, null) { } }
    public class DeviceVitalsInformationEvent : CommerceEvent { DeviceVitalsInformationEvent() : base(null, null, 0, null) { } }
    public class HostAuthorizationEvent : CommerceEvent { HostAuthorizationEvent() : base(null, null, 0, null) { } }
    public class HostFinalizeTransactionEvent : CommerceEvent { HostFinalizeTransactionEvent() : base(null, null, 0, null) { } }
    public class LoyaltyReceivedEvent : CommerceEvent { LoyaltyReceivedEvent() : base(null, null, 0, null) { } }
    public class NotificationEvent : CommerceEvent { NotificationEvent() : base(null, null, 0, null) { } }
    public class PinEvent : CommerceEvent { PinEvent() : base(null, null, 0, null) { } }
    public class ReceiptDeliveryMethodEvent : CommerceEvent { ReceiptDeliveryMethodEvent() : base(null, null, 0, null) { } }
    public class ReconciliationEvent : CommerceEvent { ReconciliationEvent() : base(null, null, 0, null) { } }
    public class ReconciliationsListEvent : CommerceEvent { ReconciliationsListEvent() : base(null, null, 0, null) { } }
    public class StoredValueCardEvent : CommerceEvent { StoredValueCardEvent() : base(null, null, 0, null) { } }
    public class TransactionEvent : CommerceEvent { TransactionEvent() : base(null, null, 0, null) { } }
    public class ScannerDataEvent { }
    public class ScannerStateEvent { }
}

// Stand-in of the payment terminal vendor's SDK (a device, so a plain stand-in): only the members elviVex uses. It answers
// as a terminal would, raising its events through the listener on the caller's thread, so results are in place when a
// call returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VerifoneSdk
{
    public static class PsdkInitializationConstants
    {
        public const string NETWORK_CONFIGURATION_STATIC_VALUE = "static";
    }

    public class PaymentSdk
    {
        public const string Version = "stand-in 1.0";
        static string logFile;

        public TransactionManager TransactionManager { get; private set; }
        public DeviceInformation? DeviceInformation { get; private set; }
        internal CommerceListener2 Listener { get; private set; }

        public PaymentSdk()
        {
            TransactionManager = new TransactionManager(this);
        }

        /// <summary>The stand-in writes its log to this file from now on.</summary>
        public static void ConfigureLogFile(string fileName, int maxSizeKb)
        {
            logFile = fileName;
            Log("Logging to " + fileName);
        }

        internal static void Log(string line)
        {
            if (logFile != null)
                File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
        }

        public void UseDevice(DeviceInformation device, bool persist)
        {
            DeviceInformation = device;
        }

        public void InitializeFromValues(CommerceListener2 listener, Dictionary<string, string> values)
        {
            Listener = listener;
            // No device is contacted. The two values are taken as given and the state is set to
            // connected at once, whereas a real initialization has to reach the terminal at that
            // address and can fail. A missing key throws KeyNotFoundException from the dictionary
            // indexer.
            DeviceInformation = new DeviceInformation
            {
                Address = values["DEVICE_ADDRESS_KEY"],
                AddressType = "IP",
                ConnectionType = values["DEVICE_CONNECTION_TYPE_KEY"],
                State = DeviceState.CONNECTED,
                PaymentAppName = "VerifoneSdk stand-in",
                PaymentAppVersion = Version,
            };
            Log("Initialized with " + values["DEVICE_ADDRESS_KEY"]);
            listener.HandleStatus(new Status(0, "INITIALIZED", "Initialized: terminal at " + values["DEVICE_ADDRESS_KEY"]));
        }

        public void TearDown()
        {
            Log("Torn down");
            Listener = null;
            DeviceInformation = null;
            TransactionManager = new TransactionManager(this);
        }
    }

    public enum DeviceState { CONNECTED }

    public struct DeviceInformation
    {
        public string Address { get; set; }
        public string AddressType { get; set; }
        public string ConnectionType { get; set; }
        public string MacAddress { get; set; }
        public string SerialNumber { get; set; }
        public DeviceState State { get; set; }
        public string PaymentProtocol { get; set; }
        public string PaymentAppVersion { get; set; }
        public string PaymentAppName { get; set; }
        public string LogicalDeviceId { get; set; }
        public string Model { get; set; }
    }

    public enum TransactionManagerState { NOT_LOGGED_IN, LOGGED_IN, SESSION_OPEN }

    public class TransactionManager
    {
        readonly PaymentSdk sdk;
        int nextId;
        bool inputConfirmed;
        internal Payment LastPayment;

        public TransactionManagerState State { get; private set; }
        public Transaction Transaction { get; private set; }
        public BasketManager BasketManager { get; private set; }
        public ReportManager ReportManager { get; private set; }

        internal TransactionManager(PaymentSdk sdk)
        {
            this.sdk = sdk;
            BasketManager = new BasketManager(this);
            ReportManager = new ReportManager(this);
        }

        internal CommerceListener2 Listener
        {
            get
            {
                if (sdk.Listener == null)
                    throw new InvalidOperationException("The payment SDK is not initialized");
                return sdk.Listener;
            }
        }

        internal string NextId(string prefix)
        {
            return prefix + (++nextId).ToString("D6");
        }

        internal void RequireSession()
        {
            if (State != TransactionManagerState.SESSION_OPEN)
                throw new InvalidOperationException("No session is open");
        }

        Status Change(TransactionManagerState state, string message)
        {
            if (sdk.Listener == null)
                return new Status(-1, "ERROR", "The payment SDK is not initialized");
            State = state;
            PaymentSdk.Log(message);
            return new Status(0, state.ToString(), message);
        }

        public Status LoginWithCredentials(LoginCredentials credentials)
        {
            return Change(TransactionManagerState.LOGGED_IN, "Logged in");
        }

        public Status Logout()
        {
            return Change(TransactionManagerState.NOT_LOGGED_IN, "Logged out");
        }

        public bool StartSession(Transaction transaction)
        {
            if (sdk.Listener == null || State != TransactionManagerState.LOGGED_IN)
                return false;
            Transaction = transaction;
            BasketManager.CurrentAmountTotals = null;
            Change(TransactionManagerState.SESSION_OPEN, "Session started for invoice " + transaction.InvoiceId);
            return true;
        }

        public bool EndSession()
        {
            if (State != TransactionManagerState.SESSION_OPEN)
                return false;
            Change(TransactionManagerState.LOGGED_IN, "Session ended for invoice " + Transaction.InvoiceId);
            return true;
        }

        /// <summary>Nothing runs between calls here, so there is nothing to stop; the terminal answers that it is idle.</summary>
        public Status Abort()
        {
            return Change(State, "Aborted");
        }

        public void SendEventResponse(CommerceResponse response)
        {
            PaymentSdk.Log("Event response: " + (response.Successful ? "successful" : "failed") + ", status " + response.Status);
        }

        public void SendInputResponse(UserInputEventResponse response)
        {
            inputConfirmed = response.ResponseValues.IsConfirmed;
        }

        public Status StartPayment(Payment payment)
        {
            return Process(payment, TransactionType.PAYMENT);
        }

        public Status ProcessRefund(Payment payment)
        {
            return Process(payment, TransactionType.REFUND);
        }

        public Status ProcessVoid(Payment payment)
        {
            return Process(payment, TransactionType.VOID);
        }

        /// <summary>
        /// Asks the cardholder to confirm and goes on only when the listener confirms; prints the receipt, then completes the
        /// payment with what a terminal adds to the one it was given.
        /// </summary>
        Status Process(Payment request, TransactionType type)
        {
            RequireSession();
            CommerceListener2 listener = Listener;
            AmountTotals amounts = request.RequestedAmounts ?? (type == TransactionType.VOID && LastPayment != null ? LastPayment.Amounts : null);
            long total = amounts != null && amounts.Total != null ? amounts.Total.Value : 0;

            inputConfirmed = false;
            // The listener has to call SendInputResponse before HandleUserInputEvent returns,
            // because the confirmation flag is read as soon as the handler comes back, and a
            // missing answer counts as a cancel. A real terminal waits for the input response to
            // arrive later.
            listener.HandleUserInputEvent(new UserInputEvent(NextId("E"), type + ": confirm amount " + total));
            if (!inputConfirmed)
            {
                listener.HandlePaymentCompletedEvent(new PaymentCompletedEvent(NextId("E"), -1, type + " cancelled at the terminal", null, null, Transaction));
                return new Status(-1, "CANCELLED", type + " cancelled");
            }

            Payment payment = Payment.Create();
            payment.Amounts = amounts;
            payment.LocalPaymentId = request.LocalPaymentId;
            payment.AppSpecificData = request.AppSpecificData;
            payment.PaymentType = request.PaymentType;
            payment.TransactionType = type;
            // Every confirmed request is authorized here, with a fixed card, brand, presentation
            // method, currency and acquirer. A real terminal reports the host's decision and the
            // card that was actually presented, so declines and other card data never appear
            // through this stub.
            payment.AuthResult = AuthorizationResult.AUTHORIZED;
            payment.AuthCode = NextId("A");
            payment.PaymentId = NextId("P");
            payment.Timestamp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            payment.Currency = "ISK";
            payment.AcquirerName = "Stand-in acquirer";
            payment.MerchantId = "M-" + sdk.DeviceInformation.Value.Address;
            payment.TerminalId = "T-" + sdk.DeviceInformation.Value.Address;
            payment.CardInformation = new CardInformation
            {
                CardPan = "476173******0010",
                PaymentBrand = "VISA",
                PresentationMethod = PresentationMethod.CHIP,
                EmvTags = new Dictionary<string, string> { { "9F02", total.ToString("D12") }, { "5F2A", "0352" } },
            };
            string text = type + "\nInvoice " + Transaction.InvoiceId + "\nAmount " + total + " ISK\nCard " + payment.CardInformation.CardPan
                + "\nAuth " + payment.AuthCode + "\nPayment " + payment.PaymentId + "\n";
            payment.Receipts[ReceiptType.Customer] = new Receipt(text + "Customer copy\n", new ReceiptData { AcquirerName = payment.AcquirerName });
            payment.Receipts[ReceiptType.Merchant] = new Receipt(text + "Merchant copy\n", null);
            Transaction.ReferenceTransactionId = NextId("R");

            listener.HandlePrintEvent(new PrintEvent(NextId("E"), "Printing " + type + " receipt"));
            LastPayment = payment;
            PaymentSdk.Log(type + " " + payment.PaymentId + " of " + total + " completed");
            listener.HandlePaymentCompletedEvent(new PaymentCompletedEvent(NextId("E"), 0, type + " completed", payment,
                payment.Receipts[ReceiptType.Customer], Transaction));
            return new Status(0, "COMPLETED", type + " completed");
        }
    }

    public class BasketManager
    {
        readonly TransactionManager manager;

        internal BasketManager(TransactionManager manager)
        {
            this.manager = manager;
        }

        public AmountTotals CurrentAmountTotals { get; internal set; }

        public BasketEvent AddMerchandise(List<Merchandise> items, AmountTotals amountTotals)
        {
            manager.RequireSession();
            CurrentAmountTotals = amountTotals;
            BasketEvent basketEvent = new BasketEvent(manager.NextId("E"), "BASKET_ADDED", items.Count + " item(s) added, total " + amountTotals.Total.Value);
            manager.Listener.HandleBasketEvent(basketEvent);
            return basketEvent;
        }

        public BasketEvent FinalizeBasket()
        {
            manager.RequireSession();
            long total = CurrentAmountTotals == null ? 0 : CurrentAmountTotals.Total.Value;
            BasketEvent basketEvent = new BasketEvent(manager.NextId("E"), "BASKET_FINALIZED", "Basket finalized, total " + total);
            manager.Listener.HandleBasketEvent(basketEvent);
            return basketEvent;
        }
    }

    public class ReportManager
    {
        readonly TransactionManager manager;

        internal ReportManager(TransactionManager manager)
        {
            this.manager = manager;
        }

        /// <summary>Answers with the last payment the terminal completed, if any.</summary>
        public Status QueryTransactions(TransactionQuery query)
        {
            List<Payment> payments = new List<Payment>();
            if (query.IsQueryingLastTransaction && manager.LastPayment != null)
                payments.Add(manager.LastPayment);
            manager.Listener.HandleTransactionQueryEvent(new TransactionQueryEvent(manager.NextId("E"),
                payments.Count + " transaction(s) found", payments, manager.Transaction));
            return new Status(0, "QUERY", "Query sent");
        }
    }

    public abstract class CommerceListener2
    {
        public abstract void HandleAmountAdjustedEvent(AmountAdjustedEvent sdk_event);
        public abstract void HandleBasketAdjustedEvent(BasketAdjustedEvent sdk_event);
        public abstract void HandleBasketEvent(BasketEvent sdk_event);
        public abstract void HandleCardInformationReceivedEvent(CardInformationReceivedEvent sdk_event);
        public abstract void HandleCommerceEvent(CommerceEvent sdk_event);
        public abstract void HandleDeviceManagementEvent(DeviceManagementEvent sdk_event);
        public abstract void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent sdk_event);
        public abstract void HandleHostAuthorizationEvent(HostAuthorizationEvent sdk_event);
        public abstract void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent sdk_event);
        public abstract void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent sdk_event);
        public abstract void HandleNotificationEvent(NotificationEvent sdk_event);
        public abstract void HandlePaymentCompletedEvent(PaymentCompletedEvent sdk_event);
        public abstract void HandlePinEvent(PinEvent sdk_event);
        public abstract void HandlePrintEvent(PrintEvent sdk_event);
        public abstract void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent sdk_event);
        public abstract void HandleReconciliationEvent(ReconciliationEvent sdk_event);
        public abstract void HandleReconciliationsListEvent(ReconciliationsListEvent sdk_event);
        public abstract void HandleScannerDataEvent(ScannerDataEvent @event);
        public abstract void HandleScannerStateEvent(ScannerStateEvent @event);
        public abstract void HandleStatus(Status status);
        public abstract void HandleStoredValueCardEvent(StoredValueCardEvent sdk_event);
        public abstract void HandleTransactionEvent(TransactionEvent sdk_event);
        public abstract void HandleTransactionQueryEvent(TransactionQueryEvent sdk_event);
        public abstract void HandleUserInputEvent(UserInputEvent sdk_event);
    }
}

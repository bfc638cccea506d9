/*
 * Holds the values of one transaction result in public fields and serves them through the
 * IseltaTec getters. Code fills the fields directly and then hands the object out as IseltaTec, so
 * a COM client only ever reads it. Nothing is computed or checked: each getter returns its field
 * as stored, and an unset string comes back as null while an unset number comes back as 0.
 */
namespace elviVex {
    // seltaTec
    //   - implements IseltaTec
    //   - Wrapper for the PaymentSDK exposed as a COM object
    public class seltaTec : IseltaTec {

        public int AuthResult;
        public string PaymentSpecificData;
        /// <summary>
        /// Kept as a long to match the interface's long return, so values beyond int range pass
        /// through without truncation.
        /// </summary>
        public long TransTotalAmount;
        public string TransCurrencyCode;
        public int TransType;
        public string AuthCode;
        public string CardPan;
        public string CardScheme;
        public string CardType;
        public string AppId;
        public string TransStatus;
        public string TransVerifyRes;
        /// <summary>
        /// The receipt fields use full words (Customer, Merchant, Document) while their getters use
        /// Cust, Merch and Doc; match them by this mapping when adding a receipt kind.
        /// </summary>
        public string ReceiptCustomerText;
        public string ReceiptCustomerHtml;
        public string ReceiptMerchantText;
        public string ReceiptMerchantHtml;
        public string ReceiptDocumentText;
        public string ReceiptDocumentHtml;
        public string ReceiptCustData;
        public string MerchantId;
        public string TerminalId;
        public int PresentationMethod;
        public string AcquirerName;
        public string PaymentId;
        public string TimeStamp;
        public string LocalPaymentId;

        /// <summary>
        /// Getter order differs from field order; each one returns only its own field.
        /// </summary>
        public string GetAppId() { return AppId; }
        public int GetAuthResult() { return AuthResult; }
        public long GetTransTotalAmount() { return TransTotalAmount; }
        public string GetCardPan() { return CardPan; }
        public string GetCardScheme() { return CardScheme; }
        public string GetCardType() { return CardType; }
        public string GetPaymentSpecificData() { return PaymentSpecificData; }
        public string GetReceiptCustHtml() { return ReceiptCustomerHtml; }
        public string GetReceiptCustText() { return ReceiptCustomerText; }
        public string GetTransCurrencyCode() { return TransCurrencyCode; }
        public string GetTransStatus() { return TransStatus; }
        public string GetTransVerifyRes() { return TransVerifyRes; }
        public string GetAuthCode() { return AuthCode; }
        public string GetMerchantId() { return MerchantId; }
        public string GetTerminalId() { return TerminalId; }
        public int GetTransType() { return TransType; }
        public int GetPresentationMethod() { return PresentationMethod; }
        public string GetAcquirerName() { return AcquirerName; }
        public string GetPaymentId() { return PaymentId; }
        public string GetTimeStamp() { return TimeStamp; }
        public string GetLocalPaymentId() { return LocalPaymentId; }
        public string GetReceiptMerchText() { return ReceiptMerchantText; }
        public string GetReceiptMerchHtml() { return ReceiptMerchantHtml; }
        public string GetReceiptDocText() { return ReceiptDocumentText; }
        public string GetReceiptDocHtml() { return ReceiptDocumentHtml; }
        public string GetReceiptCustData() { return ReceiptCustData; }

    }
}

/*
 * Drives the elviVex payment wrapper from start to finish. NewVex gets an instance through
 * PaymentSDKWrapper.GetvalmeVex. SaleOf500And250 then takes it through a complete payment, so each
 * sale-based test starts from a finished sale. The tests check totals, receipts, refund and void
 * types, last-transaction lookup, event messages, session-state branches and the SDK log file.
 * Each step asserts its boolean return, so a failure points at the first step that refused.
 */
using System;
using System.IO;
using elviVex;
using Xunit;

namespace Backend.Tests
{
    /// <summary>elviVex through PaymentSDKWrapper, on the terminal SDK's stand-in (stubs/VerifoneSdk).</summary>
    public class ElviVexTests
    {
        /// <summary>
        /// Asserting non-null here makes a test fail at this point, rather than on a later null
        /// dereference, if the factory yields nothing.
        /// </summary>
        private static IvalmeVex NewVex()
        {
            IvalmeVex vex;
            PaymentSDKWrapper.GetvalmeVex(out vex);
            Assert.NotNull(vex);
            return vex;
        }

        /// <summary>
        /// The steps follow the order the SDK needs: initialize before login, open a session before
        /// adding merchandise, and finalize the basket before paying. SessionBranches shows that
        /// AddMerchandise is refused when no session is open.
        /// </summary>
        private static IvalmeVex SaleOf500And250()
        {
            IvalmeVex vex = NewVex();
            Assert.True(vex.InitializePSDK("localhost:9001"));
            Assert.True(vex.LogIn());
            Assert.True(vex.StartSession("INV-1"));
            Assert.True(vex.AddMerchandise(500));
            Assert.True(vex.AddMerchandise(250));
            Assert.True(vex.FinalizeBasket());
            Assert.True(vex.PaymentTransaction("L-1"));
            return vex;
        }

        [Fact]
        public void Sale_PaysTheSumWithReceiptsAndTransactionId()
        {
            IvalmeVex vex = SaleOf500And250();

            IseltaTec result = vex.GetPaymentResult();
            // 750 is the sum of the two merchandise amounts, 500 + 250. The local payment id
            // echoes the argument given to PaymentTransaction.
            Assert.Equal(750, result.GetTransTotalAmount());
            Assert.Equal("L-1", result.GetLocalPaymentId());
            Assert.Contains("750", result.GetReceiptCustText());
            Assert.Contains("750", result.GetReceiptMerchText());
            // GetReceipt is expected to return the customer receipt, not the merchant receipt.
            // GetTransactionId is expected to equal the transaction verification result.
            Assert.Equal(result.GetReceiptCustText(), vex.GetReceipt());
            Assert.False(string.IsNullOrEmpty(vex.GetTransactionId()));
            Assert.Equal(result.GetTransVerifyRes(), vex.GetTransactionId());

            // Ending the session clears the event messages and the stored payment result.
            Assert.True(vex.EndSession());
            Assert.Equal(0, vex.GetEventMsgCount());
            Assert.Null(vex.GetPaymentResult());
        }

        [Fact]
        public void RefundAndVoid_CompleteWithTheirTransactionType()
        {
            IvalmeVex vex = SaleOf500And250();

            Assert.True(vex.RefundTransaction());
            // Refund reports transaction type 1 and void reports type 2. Each replaces the payment
            // result while the sale total stays 750, and void also stores its argument as
            // payment-specific data.
            Assert.Equal(1, vex.GetPaymentResult().GetTransType());
            Assert.Equal(750, vex.GetPaymentResult().GetTransTotalAmount());

            Assert.True(vex.VoidTransaction("void-data"));
            Assert.Equal(2, vex.GetPaymentResult().GetTransType());
            Assert.Equal("void-data", vex.GetPaymentResult().GetPaymentSpecificData());
        }

        [Fact]
        public void LastTransactionQuery_FindsTheLastPayment()
        {
            // An instance that has made no payment finds nothing, so both the query and
            // FoundPayment return false.
            IvalmeVex idle = NewVex();
            Assert.False(idle.GetLastTransactionQuery());
            Assert.False(idle.FoundPayment());

            IvalmeVex vex = SaleOf500And250();
            Assert.True(vex.GetLastTransactionQuery());
            Assert.True(vex.FoundPayment());
            Assert.Equal(vex.GetPaymentResult().GetPaymentId(), vex.GetQueryPaymentResult().GetPaymentId());
            Assert.Equal(vex.GetPaymentResult().GetReceiptCustText(), vex.GetQueryPaymentResult().GetReceiptCustText());
        }

        [Fact]
        public void Init_ReportsItsEventAndTheDevice()
        {
            IvalmeVex vex = NewVex();
            Assert.Equal(0, vex.GetEventMsgCount());
            Assert.Equal("empty", vex.GetDeviceInfo());

            Assert.True(vex.InitializePSDK("localhost:9001"));

            Assert.Equal(1, vex.GetEventMsgCount());
            Assert.Contains("localhost:9001", vex.GetEventMsgAt(0).GetEventMessage());
            // A negative index returns null instead of throwing.
            Assert.Null(vex.GetEventMsgAt(-1));
            // Device info changes from the literal "empty" to JSON text that carries the address
            // passed to InitializePSDK.
            Assert.Contains("\"Address\": \"localhost:9001\"", vex.GetDeviceInfo());
            Assert.Equal("Connected to localhost:9001", vex.GetStatusMessage());
        }

        [Fact]
        public void SessionBranches_RefusedEndAbortLogoutAndTearDown()
        {
            IvalmeVex vex = NewVex();
            Assert.True(vex.InitializePSDK("localhost:9001"));
            // With the SDK initialized but no session open, EndSession and AddMerchandise both
            // fail, and the status message gives the reason.
            Assert.False(vex.EndSession());
            Assert.False(vex.AddMerchandise(100));
            Assert.Equal("No session is open", vex.GetStatusMessage());
            Assert.True(vex.SetCashierPass("1234"));
            Assert.True(vex.LogIn());
            Assert.True(vex.StartSession("INV-2"));
            // Abort on an open session returns 0 and leaves the session open, because EndSession
            // still succeeds afterwards.
            Assert.Equal(0, vex.Abort());
            Assert.True(vex.EndSession());

            // A second EndSession is refused. Transaction state then steps down from 1 with the
            // session ended, to 0 after logout, to -1 after teardown.
            Assert.False(vex.EndSession());
            Assert.Equal(0, vex.GetEventMsgCount());
            Assert.Equal(1, vex.GetTransactionState());

            Assert.True(vex.LogOut());
            Assert.Equal(0, vex.GetTransactionState());
            vex.TearDownPSDK();
            Assert.Equal(-1, vex.GetTransactionState());
        }

        [Fact]
        public void EnablePSDKLogging_WritesTheSdkLog()
        {
            IvalmeVex vex = NewVex();
            vex.EnablePSDKLogging();
            Assert.True(vex.InitializePSDK("localhost:9002"));

            // The file name carries the current local date in yyyy-MM-dd form and sits under a log
            // folder relative to the working directory.
            string log = Path.Combine("log", "VerifonePSDKLogg-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Assert.Contains("Initialized with localhost:9002", File.ReadAllText(log));
        }
    }
}

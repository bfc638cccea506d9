using System.Runtime.InteropServices;
using System;

namespace elviVex
{
    //
    // PaymentSDKWrapper
    //   Entry point handing out the wrapped PaymentSdk
    //

    public class PaymentSDKWrapper
    {
        /// <summary>
        /// Static and shared by all callers; only a failure in GetvalmeVex updates it, and it keeps
        /// the last message.
        /// </summary>
        public static string m_LastError = "no exception raised";
        // Returns the last exception thrown by any of 
        // the PaymentSDKWrapper methods
        public static void LastError([MarshalAs(UnmanagedType.BStr)] out string ErrorStr)
        {
            ErrorStr = m_LastError;
        }


        public static void GetVersion([MarshalAs(UnmanagedType.BStr)] out string Version)
        {
            Version = VerifoneSdk.PaymentSdk.Version;
        }

        /// <summary>
        /// On failure the out value stays null and the reason can be read through LastError.
        /// </summary>
        public static void GetvalmeVex([MarshalAs(UnmanagedType.Interface)] out IvalmeVex OutvalmeVex)
        {
            OutvalmeVex = null;
            try
            {
                OutvalmeVex = new valmeVex();
            }
            catch (Exception e)
            {
                m_LastError = e.Message;
            }
        }
    }
}

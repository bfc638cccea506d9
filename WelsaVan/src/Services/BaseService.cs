/*
 * Builds the WCF binding and endpoint address that each concrete service creates its client from.
 * WSBaseService or RalremexBaseService first stores a configured binding in myBinding and then
 * calls BaseService.InitService, which applies the four timeouts from ServiceSettings and builds
 * myEndPoint from the subclass's GetServiceURI. A concrete service runs that chain before creating
 * its client from both fields. The two subclasses differ in binding type and security mode; both
 * form the address from a settings prefix plus URIEnding. Disposal drops the binding and endpoint
 * once, guarded by a flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WelsaVan.Models.WrapperModels;
using System.Diagnostics;

namespace WelsaVan.Services
{
    public abstract class BaseService : IDisposable
    {
        /// <summary>
        /// Null until a subclass assigns it in InitService; concrete services read it right after.
        /// </summary>
        public System.ServiceModel.Channels.Binding myBinding;

        public System.ServiceModel.EndpointAddress myEndPoint;

        /// <summary>
        /// Set by concrete services once their client is opened or fails to open; Handler copies it
        /// into each ServiceResult.
        /// </summary>
        public bool ConnectionSuccessful { get; set; }
        /// <summary>
        /// Suffix appended to the settings address; concrete constructors set it, for example
        /// "hjh".
        /// </summary>
        public string URIEnding { get; protected set; }

        protected virtual string GetServiceURI(ServiceSettings settings)
        {
            return "";
        }
        /// <summary>
        /// Takes the whole batch and returns one result per call.
        /// </summary>
        public abstract List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls);
        
        public virtual void InitService(ServiceSettings settings)
        {
            // A null binding skips the timeouts; both shown subclasses assign one before calling
            // here, so for them the timeouts are applied.
            if (myBinding != null)
            {
                // The settings hold whole seconds: OpenTimeout 30 gives TimeSpan 00:00:30.
                myBinding.OpenTimeout = new TimeSpan(0, 0, settings.OpenTimeout);
                myBinding.CloseTimeout = new TimeSpan(0, 0, settings.CloseTimeout);
                myBinding.SendTimeout = new TimeSpan(0, 0, settings.SendTimeout);
                myBinding.ReceiveTimeout = new TimeSpan(0, 0, settings.ReceiveTimeout);
            }
            // Rebuilt on every InitService, so changed address settings take effect on the next
            // initialisation.
            myEndPoint = new System.ServiceModel.EndpointAddress(GetServiceURI(settings));
        }
        /// <summary>
        /// Destructor Handler
        /// </summary>
        ~BaseService() { Dispose(false); }

        /// <summary>
        /// Protected disposing handler
        /// </summary>
        /// <param name="disposing">disposing flag</param>
        protected virtual void Dispose(bool disposing)
        {
            // Writes a debug trace on every dispose, including from the finaliser.
            Debug.WriteLine(String.Format("Disposing BaseService: {0}", disposing));
            // A repeat call only traces. From the finaliser, ConnectionSuccessful is left as it
            // was and only the binding and endpoint are dropped.
            if (_disposed) { return; }
            if (disposing)
            {
                ConnectionSuccessful = false;
            }
            myBinding = null;
            myEndPoint = null;
            _disposed = true;
        }


        /// <summary>
        /// Public implementation of IDisposable.Dispose()
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private bool _disposed = false;
    }

    /// <summary>
    /// Uses WSHttpBinding with transport security plus user-name credentials carried in the
    /// message; the address is WSAddress followed directly by URIEnding.
    /// </summary>
    public abstract class WSBaseService : BaseService
    {
        protected override string GetServiceURI(ServiceSettings settings)
        {
            return settings.WSAddress + this.URIEnding;
        }
        public override void InitService(ServiceSettings settings)
        {
            // A new binding is built on every InitService, so settings changes apply to the next
            // client.
            WSHttpBinding msgBinding = new WSHttpBinding(SecurityMode.TransportWithMessageCredential)
            {
                BypassProxyOnLocal = false, //dont bypass
                TransactionFlow = true, //got to be enabled on both ends
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferPoolSize = 1048576L, //1 MB
                MaxReceivedMessageSize = int.MaxValue,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                UseDefaultWebProxy = true,
                AllowCookies = false
            };

            // Reader quotas cap nesting at depth 32 and each string or array at 65536, even though
            // MaxReceivedMessageSize lifts the overall message limit to int.MaxValue.
            msgBinding.ReaderQuotas.MaxDepth = 32;
            msgBinding.ReaderQuotas.MaxStringContentLength = 65536;
            msgBinding.ReaderQuotas.MaxArrayLength = 65536;
            msgBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            msgBinding.ReaderQuotas.MaxNameTableCharCount = 65536;
            msgBinding.ReliableSession.Ordered = true;//force ordered messages
            // Taken from settings in seconds, like the timeouts in BaseService.
            msgBinding.ReliableSession.InactivityTimeout = new TimeSpan(0, 0, settings.InactivityTimeout);
            msgBinding.ReliableSession.Enabled = false; 

            // Client credential type cannot be certificate over http
            msgBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            msgBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            msgBinding.Security.Transport.Realm = "";

            // Concrete services fill the user name and password through
            // ChannelFactory.Credentials.UserName.
            msgBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;

            msgBinding.Security.Message.NegotiateServiceCredential = true;

            // Stored before the base call so that BaseService.InitService applies the timeouts to
            // this binding.
            myBinding = msgBinding;
            base.InitService(settings);
        }
    }

    /// <summary>
    /// Base for the Ralremex services: basic SOAP binding with HTTPS transport security.
    /// </summary>
    public abstract class RalremexBaseService : BaseService
    {
        protected override string GetServiceURI(ServiceSettings settings)
        {
            // Address and ending are joined with no separator, so RalremexAddress must end in the
            // separator.
            return settings.RalremexAddress + this.URIEnding;
        }
        public override void InitService(ServiceSettings settings)
        {
            // Same size limits and reader quotas as the WS binding, but with basic SOAP HTTP
            // binding.
            BasicHttpBinding msgBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            msgBinding.BypassProxyOnLocal = false;
            msgBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            msgBinding.MaxBufferPoolSize = 1048576L; //1 MB
            msgBinding.MaxReceivedMessageSize = int.MaxValue;
            msgBinding.MessageEncoding = WSMessageEncoding.Text;
            msgBinding.TextEncoding = Encoding.UTF8;
            msgBinding.UseDefaultWebProxy = true;
            msgBinding.AllowCookies = false;
            msgBinding.ReaderQuotas.MaxDepth = 32;
            msgBinding.ReaderQuotas.MaxStringContentLength = 65536;
            msgBinding.ReaderQuotas.MaxArrayLength = 65536;
            msgBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            msgBinding.ReaderQuotas.MaxNameTableCharCount = 65536;

            // Client credential type cannot be certificate over http
            msgBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            msgBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            msgBinding.Security.Transport.Realm = "";

            msgBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

            msgBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            // Assigned before base.InitService for the same reason as in WSBaseService.
            myBinding = msgBinding;

            base.InitService(settings);
        }
    }
}

/*
 * Runs batches of JSON-encoded requests against the LKS web service through one WCF proxy held by
 * a lazily created shared instance. InitService builds and opens the proxy with the configured
 * credentials. MakeServiceCalls dispatches each call by its numeric type and stores the reply as
 * JSON. It closes the proxy when the batch ends, so InitService must run again before the next
 * batch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelsaVan.ws.elbelia.lks;
using WelsaVan.Handler;
using WelsaVan.Models.WrapperModels;
using Newtonsoft.Json;
using WelsaVan.Models.BasicSIRequestModels;

namespace WelsaVan.Services
{
    public sealed class WSLKSService : WSBaseService
    {
        private static WSLKSService instance = null;
        private LksClient LKSClient = null;
        private bool disposed = false;

        private WSLKSService() : base()
        {
            URIEnding = "lks/lks.svc";
        }

        public static WSLKSService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WSLKSService();
                }
                return instance;
            }
        }

        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);

            // Both values come from base.InitService. If either is null, the parameterless proxy
            // constructor falls back to the proxy's default endpoint configuration.
            if (myBinding != null && myEndPoint != null)
            {
                LKSClient = new LksClient(myBinding, myEndPoint);
            }
            else
            {
                LKSClient = new LksClient();
            }

            LKSClient.ChannelFactory.Credentials.UserName.UserName = settings.WSUsername;
            LKSClient.ChannelFactory.Credentials.UserName.Password = settings.WSPassword;

            // If Open throws, the finally block still records the outcome, so ConnectionSuccessful
            // reads false and the exception then propagates to the caller.
            try
            {
                if (LKSClient.State == CommunicationState.Created)
                    LKSClient.Open();
            }
            finally
            {
                ConnectionSuccessful = (LKSClient.State == CommunicationState.Opened);
            }
        }

        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> res = new List<ServiceCallResult>();
            try
            {
                // A channel that is not open yields an empty result list, and the finally block
                // still tries to close it. If InitService never ran, the client is null; the
                // resulting exception is wrapped by the outer catch.
                if (LKSClient.State == CommunicationState.Opened)
                {
                    for (int i = 0; i < Calls.Count; i++)
                    {
                        ServiceCall call = Calls[i];
                        ServiceCallResult r = new ServiceCallResult(call);
                        try
                        {
                            // Any integer casts to the enum. Values with no case fall to default,
                            // which records a "not found" error for that call alone.
                            switch ((WS_LKS_CallType)call.CallType)
                            {
                                case WS_LKS_CallType._profun:
                                    SIBasicRequest profunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(LKSClient.profun(profunRequest.Sendandi));
                                    break;
                                default:
                                    r.Result = null;
                                    throw new Exception($"Call { call.CallName } not found.");
                            }
                            // Every exception inside this try is caught just below, so one failing
                            // call never stops the rest of the batch. Success only says whether a
                            // serialized result was produced.
                            r.Success = (r.Result != null);
                        }
                        catch (Exception exc)
                        {
                            r.ErrorMessage = exc.GetAllMessageInfo();
                            r.Success = false;
                        }
                        // Stamped in local time after the call has either returned or failed.
                        r.TimeOfCall = DateTime.Now;
                        res.Add(r);
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                // Only the message text of the original exception is carried into the new one; it
                // is not attached as the inner exception.
                throw
                    new Exception($"Error calling LKS service: { e.GetAllMessageInfo() }.");
            }
            finally
            {
                // Close can throw on a faulted channel. Abort then releases the channel, and the
                // results or the batch error still reach the caller.
                try
                {
                    LKSClient.Close();
                }
                catch (Exception)
                {
                    LKSClient.Abort();
                }
            }
        }

        /// <summary>
        /// The disposed flag makes repeat calls no-ops. Only an explicit Dispose touches the
        /// client. From the finalizer the reference is just dropped, because the proxy may already
        /// have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            System.Diagnostics.Debug.WriteLine($"Disposing WSLKSService: {disposing}");
            if (this.disposed)
                return;

            if (disposing)
            {
                if (LKSClient?.State == CommunicationState.Faulted)
                    LKSClient.Abort();
                else
                    LKSClient?.Close();
            }

            LKSClient = null;
            this.disposed = true;
            base.Dispose(disposing);
        }

        ~WSLKSService()
        {
            this.Dispose(false);
        }
    }

}

/*
 * Runs batches of JSON-encoded requests against the SFR web service through one WCF proxy held by
 * a lazily created shared instance. InitService builds the proxy, sets username credentials and
 * opens it, recording whether that worked in ConnectionSuccessful. MakeServiceCalls deserializes
 * each request, calls the matching proxy method and stores the returned struct as JSON text. A
 * failed call becomes a failed result without stopping the batch. The outer finally closes the
 * proxy, so InitService must run again before the next batch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelsaVan.ws.elbelia.sfr;
using WelsaVan.Handler;
using WelsaVan.Models.WrapperModels;
using Newtonsoft.Json;
using WelsaVan.Models.BasicSIRequestModels;

namespace WelsaVan.Services
{
    public sealed class WSSFRService : WSBaseService
    {
        private static WSSFRService instance = null;
        private sfrClient SFRClient = null;
        private bool disposed = false;

        private WSSFRService() : base()
        {
            URIEnding = "sfr/sfr.svc";
        }

        public static WSSFRService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WSSFRService();
                }
                return instance;
            }
        }

        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);

            // myBinding and myEndPoint come from base.InitService; without both, the proxy reads
            // its default endpoint configuration.
            if (myBinding != null && myEndPoint != null)
            {
                SFRClient = new sfrClient(myBinding, myEndPoint);
            }
            else
            {
                SFRClient = new sfrClient();
            }

            SFRClient.ChannelFactory.Credentials.UserName.UserName = settings.WSUsername;
            SFRClient.ChannelFactory.Credentials.UserName.Password = settings.WSPassword;

            // If Open throws, ConnectionSuccessful is still set, to false, before the exception
            // propagates.
            try
            {
                if (SFRClient.State == CommunicationState.Created)
                    SFRClient.Open();
            }
            finally
            {
                ConnectionSuccessful = (SFRClient.State == CommunicationState.Opened);
            }
        }

        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> res = new List<ServiceCallResult>();
            try
            {
                // An unopened channel skips every call and returns an empty list. A client that
                // was never initialised is null here, and that error surfaces through the outer
                // catch.
                if (SFRClient.State == CommunicationState.Opened)
                {
                    for (int i = 0; i < Calls.Count; i++)
                    {
                        ServiceCall call = Calls[i];
                        ServiceCallResult r = new ServiceCallResult(call);
                        try
                        {
                            // The integer CallType is cast to the enum unchecked. Values without a
                            // case reach default, which fails only that call.
                            switch ((WS_SFR_CallType)call.CallType)
                            {
                                case WS_SFR_CallType._profun:
                                    SIBasicRequest profunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(SFRClient.profun(profunRequest.Sendandi));
                                    break;
                                case WS_SFR_CallType._stadasjuklings:
                                    // Dagsetning is deserialized from the request JSON into the
                                    // DateTime passed to the service. stadasjuklings and
                                    // greidslustada read the same extended request model.
                                    SIExtendedRequest stadaSjuklingsRequest = JsonConvert.DeserializeObject<SIExtendedRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(SFRClient.stadasjuklings(stadaSjuklingsRequest.Sendandi, stadaSjuklingsRequest.Kennitala, stadaSjuklingsRequest.Dagsetning));
                                    break;
                                case WS_SFR_CallType._greidslustada:
                                    SIExtendedRequest greidslustadaRequest = JsonConvert.DeserializeObject<SIExtendedRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(SFRClient.greidslustada(greidslustadaRequest.Sendandi, greidslustadaRequest.Kennitala, greidslustadaRequest.Dagsetning));
                                    break;
                                case WS_SFR_CallType._tryggingarskra:
                                    SIBasicRequest tryggingarskraRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                    // The reply carries a byte array. Json.NET writes byte arrays
                                    // as base64 strings, so the file arrives inside Result as
                                    // base64 text.
                                    r.Result = JsonConvert.SerializeObject(SFRClient.tryggingaskra(tryggingarskraRequest.Sendandi));
                                    break;
                                default:
                                    r.Result = null;
                                    throw new Exception($"Call { call.CallName } not found.");
                            }
                            // Every proxy method here returns a struct, which serializes to a JSON
                            // object rather than null. Success is therefore true whenever the
                            // proxy call returns, and failures show up only through the catch
                            // below.
                            r.Success = (r.Result != null);
                        }
                        catch (Exception exc)
                        {
                            r.ErrorMessage = exc.GetAllMessageInfo();
                            r.Success = false;
                        }
                        // Local time, taken after the call returned or failed.
                        r.TimeOfCall = DateTime.Now;
                        res.Add(r);
                    }
                }
            }
            catch (Exception e)
            {
                // The new exception carries the original only as message text from
                // GetAllMessageInfo.
                throw
                    new Exception($"Error calling SFR service: { e.GetAllMessageInfo() }.");
            }
            finally
            {
                // Close can throw on a faulted channel. Abort then releases the channel, and the
                // results or the batch error still reach the caller.
                try
                {
                    SFRClient.Close();
                }
                catch (Exception)
                {
                    SFRClient.Abort();
                }
            }
            // Returned after the finally has closed or aborted the client. The list holds one
            // result per call in input order, or none.
            return res;
        }

        /// <summary>
        /// The disposed flag guards against running twice. On explicit disposal a faulted client is
        /// aborted, because Close would throw on it, and any other client is closed. The finalizer
        /// path only clears the reference before base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            System.Diagnostics.Debug.WriteLine($"Disposing WSSFRService: {disposing}");
            if (this.disposed)
                return;

            if (disposing)
            {
                if (SFRClient?.State == CommunicationState.Faulted)
                    SFRClient.Abort();
                else
                    SFRClient?.Close();
            }

            SFRClient = null;
            this.disposed = true;
            base.Dispose(disposing);
        }

        ~WSSFRService()
        {
            this.Dispose(false);
        }
    }
}

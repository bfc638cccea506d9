/*
 * Runs batches of JSON-encoded requests against the MSH web service through one WCF proxy.
 * InitService builds the proxy from the binding and endpoint prepared by the base class, or from
 * the proxy's default configuration, sets username credentials and opens it. MakeServiceCalls
 * deserializes each request into the model its call type needs, invokes the matching proxy method
 * and stores the reply serialized back to JSON. Failures are recorded per call. Only errors
 * outside that per-call handling surface as a single exception for the whole batch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelsaVan.ws.elbelia.msh;
using WelsaVan.Handler;
using WelsaVan.Models.WrapperModels;
using Newtonsoft.Json;
using WelsaVan.Models.BasicSIRequestModels;
using WelsaVan.Models.MSHRequestModels;

namespace WelsaVan.Services
{
    /// <summary>
    /// Lazily created single instance shared by all callers. The client is closed in the outer finally
    /// block of MakeServiceCalls, so InitService must run again before the next batch.
    /// </summary>
    public sealed class WSMSHService : WSBaseService
    {
        private static WSMSHService instance = null;
        private MshClient MSHClient = null;
        private bool disposed = false;

        private WSMSHService() : base()
        {
            URIEnding = "msh/msh.svc";
        }

        public static WSMSHService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WSMSHService();
                }
                return instance;
            }
        }

        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);

            // Both values are set by base.InitService. If either is missing, the proxy's default
            // endpoint configuration is used.
            if (myBinding != null && myEndPoint != null)
            {
                MSHClient = new MshClient(myBinding, myEndPoint);
            }
            else
            {
                MSHClient = new MshClient();
            }

            MSHClient.ChannelFactory.Credentials.UserName.UserName = settings.WSUsername;
            MSHClient.ChannelFactory.Credentials.UserName.Password = settings.WSPassword;

            // The finally block records the connection state even when Open throws, so
            // ConnectionSuccessful is false before the exception reaches the caller.
            try
            {
                if (MSHClient.State == CommunicationState.Created)
                    MSHClient.Open();
            }
            finally
            {
                ConnectionSuccessful = (MSHClient.State == CommunicationState.Opened);
            }
        }

        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> res = new List<ServiceCallResult>();
            try
            {
                // When the channel is not open, no call is attempted and an empty list comes back;
                // the outer finally still closes the client. A null client, from InitService never
                // having run, throws here and is wrapped by the outer catch.
                if (MSHClient.State == CommunicationState.Opened)
                {
                    // If a call faults the channel, the per-call finally aborts it and the loop
                    // keeps going. Later calls on the aborted proxy throw, and each is recorded as
                    // its own failed result.
                    for (int i = 0; i < Calls.Count; i++)
                    {
                        ServiceCall call = Calls[i];
                        ServiceCallResult r = new ServiceCallResult(call);
                        try
                        {
                            // The integer CallType is cast without a range check. Unknown values
                            // reach the default case, and CallName only supplies the error text.
                            switch ((WS_MSH_CallType)call.CallType)
                            {
                                case WS_MSH_CallType._profun:
                                    SIBasicRequest profunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(MSHClient.profun(profunRequest.Sendandi));
                                    break;
                                case WS_MSH_CallType._stadaeinstaklings:
                                    // Calls about one person read an extended request carrying
                                    // Kennitala alongside Sendandi. A request body of JSON null
                                    // deserializes to null, and the member access then throws;
                                    // this is caught below as a failure of that call only.
                                    SIExtendedRequest stadaEinstaklingsRequest = JsonConvert.DeserializeObject<SIExtendedRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(MSHClient.stadaeinstaklings(stadaEinstaklingsRequest.Sendandi, stadaEinstaklingsRequest.Kennitala));
                                    break;
                                case WS_MSH_CallType._skraduraheilsugaeslu:
                                    // This call takes a third argument, AudkenniHeilsugaeslu, so
                                    // it needs its own request model.
                                    MSHSkradurAHeilsugaesluRequest skraduraheilsugaesluRequest = JsonConvert.DeserializeObject<MSHSkradurAHeilsugaesluRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(MSHClient.skraduraheilsugaeslu(skraduraheilsugaesluRequest.Sendandi, skraduraheilsugaesluRequest.Kennitala, skraduraheilsugaesluRequest.AudkenniHeilsugaeslu));
                                    break;
                                case WS_MSH_CallType._heilsugaeslur:
                                    SIBasicRequest heilsugaeslurRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                    r.Result = JsonConvert.SerializeObject(MSHClient.heilsugaeslur(heilsugaeslurRequest.Sendandi));
                                    break;
                                default:
                                    r.Result = null;
                                    throw new Exception($"Call { call.CallName } not found.");
                            }
                            // Success only tells whether a serialized result exists. Thrown errors
                            // skip this line and are handled below.
                            r.Success = (r.Result != null);
                        }
                        catch (Exception exc)
                        {
                            r.ErrorMessage = exc.GetAllMessageInfo();
                            r.Success = false;
                        }
                        finally
                        {
                            // If a call leaves the channel faulted, it is aborted so its resources
                            // are released; the client is closed once, after the batch.
                            if (MSHClient.State == CommunicationState.Faulted)
                                MSHClient.Abort();
                        }
                        // Set after the per-call finally has run, in local time.
                        r.TimeOfCall = DateTime.Now;
                        res.Add(r);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message text of the caught exception is carried into the new exception,
                // not the exception object itself.
                throw
                    new Exception($"Error calling MSH service: { e.GetAllMessageInfo() }.");
            }
            finally
            {
                // Close can throw on a faulted channel. Abort then releases the channel, and the
                // results or the batch error still reach the caller.
                try
                {
                    MSHClient.Close();
                }
                catch (Exception)
                {
                    MSHClient.Abort();
                }
            }
            // Holds one result per attempted call, in input order, or none if the channel was not
            // open.
            return res;
        }

        /// <summary>
        /// Repeat calls return at once because of the disposed flag. An explicit Dispose aborts a
        /// faulted client, since Close would throw on it, and closes any other. From the finalizer
        /// the client reference is only dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            System.Diagnostics.Debug.WriteLine($"Disposing WSMSHService: {disposing}");
            if (this.disposed)
                return;

            if (disposing)
            {
                if (MSHClient?.State == CommunicationState.Faulted)
                    MSHClient.Abort();
                else
                    MSHClient?.Close();
            }

            MSHClient = null;
            this.disposed = true;
            base.Dispose(disposing);
        }

        ~WSMSHService()
        {
            this.Dispose(false);
        }
    }
}

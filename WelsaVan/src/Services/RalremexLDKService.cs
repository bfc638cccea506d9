/*
 * Wraps ldkClient as a shared service for four LDK operations: profun, saekjaskjal,
 * upplystsamthykki and vistaskjal. InitService builds and opens a fresh client from the binding
 * and endpoint set by RalremexBaseService and from the Ralremex credentials. MakeServiceCalls then
 * sends a SecurityHeader, runs each call from its JSON request and closes the client, so every
 * batch needs a new InitService first. Unlike the HJH service, a client that is not open makes the
 * whole batch throw. vistaskjal reads the document body from a local file path given in the
 * request.
 */
using WelsaVan.Handler;
using WelsaVan.ralremex.elbelia.ldk;
using WelsaVan.Models.WrapperModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelsaVan.Models.BasicSIRequestModels;
using WelsaVan.Models.LDKRequestModels;
using System.IO;
using System.Diagnostics;

namespace WelsaVan.Services
{
    public class RalremexLDKService : RalremexBaseService
    {
        private static RalremexLDKService instance;
        /// <summary>
        /// Lazily created singleton; the private constructor leaves this getter as the only way in.
        /// </summary>
        public static RalremexLDKService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RalremexLDKService();
                }
                return instance;
            }
        }
        private RalremexLDKService()
        {
            // Gives the address RalremexAddress + "ldk".
            URIEnding = "ldk";
        }
        /// <summary>
        /// LDKClient - LDK system client
        /// </summary>
        private ldkClient LDKClient;

        /// <summary>
        /// Same sequence as the HJH service: base binding and endpoint first, then client,
        /// credentials and Open.
        /// </summary>
        public override void InitService(ServiceSettings settings) 
        {
            base.InitService(settings);
            // Creates new LDKClient object to the url provided
            if (myBinding != null && myEndPoint != null)
                LDKClient = new ldkClient(myBinding, myEndPoint);
            else
                LDKClient = new ldkClient();

            // Set UserName
            LDKClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            // Set Password
            LDKClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;
            // Open LDKClient if possible
            try
            {
                // Only a newly created client is opened; if Open throws, the finally still sets
                // ConnectionSuccessful before the exception reaches Handler.
                if (LDKClient.State == CommunicationState.Created)
                    LDKClient.Open();
            }
            finally
            {
                // Connection was opened successfully
                ConnectionSuccessful = LDKClient.State == CommunicationState.Opened;
            } 
        }
        /// <summary>
        /// MakeServiceCalls
        /// </summary>
        /// <returns>List of ServiceCallResult</returns>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            try
            {
                // Per-call work runs only on an open client; otherwise the else branch fails the
                // whole batch.
                if (LDKClient.State == CommunicationState.Opened)
                {
                    // The header added inside this scope travels with every call made on the
                    // client's channel before the scope ends.
                    using (var scope = new OperationContextScope(LDKClient.InnerChannel))
                    {
                        // Adding inner SecurityHeader
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(LDKClient.ChannelFactory.Credentials.UserName.UserName, LDKClient.ChannelFactory.Credentials.UserName.Password));

                        // Each call has its own try, so one failure is recorded and the loop moves
                        // on; results keep the order of Calls.
                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall call = Calls[i];
                            ServiceCallResult result = new ServiceCallResult(call);
                            try
                            {
                                switch ((Ralremex_LDK_CallType)call.CallType)
                                {
                                    case Ralremex_LDK_CallType._profun:
                                        // Sendandi and Starfsmadur from the request JSON are the
                                        // two arguments; the response is serialised back to JSON.
                                        LDKProfunRequest profunRequest = JsonConvert.DeserializeObject<LDKProfunRequest>(call.Request);
                                        result.Result = JsonConvert.SerializeObject(LDKClient.profun(profunRequest.Sendandi, profunRequest.Starfsmadur));
                                        break;
                                    case Ralremex_LDK_CallType._saekjaskjal:
                                        LDKGetDocumentRequest getDocument = JsonConvert.DeserializeObject<LDKGetDocumentRequest>(call.Request);
                                        // Sendandi, Kennitala, Brefanumer and Audkenning are
                                        // passed in that order.
                                        result.Result = JsonConvert.SerializeObject(LDKClient.saekjaskjal(getDocument.Sendandi, getDocument.Kennitala, getDocument.Brefanumer, getDocument.Audkenning));
                                        break;
                                    case Ralremex_LDK_CallType._upplystsamthykki:
                                        LDKUpplystSamthykkiRequest upplystsamthykki = JsonConvert.DeserializeObject<LDKUpplystSamthykkiRequest>(call.Request);
                                        // Five request fields are passed positionally, so their
                                        // order must match the client method's parameters.
                                        result.Result = JsonConvert.SerializeObject(LDKClient.upplystsamthykki(upplystsamthykki.Sendandi, upplystsamthykki.Starfsmadur, upplystsamthykki.Kennitala, upplystsamthykki.Dagsetning, upplystsamthykki.Igildi));
                                        break;
                                    case Ralremex_LDK_CallType._vistaskjal:
                                        LDKSendingDocumentRequest sendingSkjal = JsonConvert.DeserializeObject<LDKSendingDocumentRequest>(call.Request);
                                        // Skjal is a file path. If no file is there, no call is
                                        // made and Result stays null, so the loop records Success
                                        // false with no ErrorMessage.
                                        if (File.Exists(sendingSkjal.Skjal))
                                        {
                                            // The file's whole text is sent as the document; a
                                            // read error is caught by the per-call catch.
                                            result.Result = JsonConvert.SerializeObject(LDKClient.vistaskjal(sendingSkjal.Sendandi, sendingSkjal.Starfsmadur, sendingSkjal.TegundSkjals, File.ReadAllText(sendingSkjal.Skjal)));
                                        }
                                        break;
                                    default:
                                        result.Result = null;
                                        // Caught just below, giving Success false and ErrorMessage
                                        // "Call <name> not found.".
                                        throw new System.Exception("Call " + call.CallName + " not found.");
                                }
                                // A null response still serialises to the string "null", so Result
                                // is null only when no call was made or it threw.
                                result.Success = result.Result != null;
                            }
                            catch (Exception e)
                            {
                                result.ErrorMessage = HandlerCalls.GetAllMessageInfo(e);
                                result.Success = false;
                            }
                            // Stamped after the call has finished or failed.
                            result.TimeOfCall = DateTime.Now;
                            Results.Add(result);
                        }
                    }
                }
                else
                {
                    // Caught by the outer catch, so the caller sees "Error calling ldk service:
                    // LDKClient failed to open.".
                    throw new Exception("LDKClient failed to open.");
                }
            }
            catch (Exception e)
            {
                // Only the innermost message is kept; Handler puts this text in the request's
                // ErrorMessage.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(e) + ".");
            }
            finally
            {
                try
                {
                    // Runs after every batch, also when the client never opened; the next batch
                    // depends on InitService creating a new client.
                    LDKClient.Close();
                }
                catch
                {
                    // Abort frees the channel after a failed Close; the results or the batch
                    // error still reach the caller.
                    LDKClient.Abort();
                }
            }

            return Results;
        }

        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine(String.Format("Disposing RalremexLDKService: {0}", disposing));
            // A repeat call only traces; this flag is separate from BaseService's.
            if (_disposed) { return; }
            //Call the Close method to gracefully close the service instance which allows pending
            //operations to complete whereas the Abort method immediately closes the service instance.
            if (disposing)
            {
                // Skips Close on a client that is already closed or was never created; a faulted
                // client is aborted, since Close would throw.
                if(LDKClient?.State == CommunicationState.Faulted)
                    LDKClient.Abort();
                else if(LDKClient != null && LDKClient.State != CommunicationState.Closed)
                    LDKClient.Close();
            }
            // Dropped on both paths; the finaliser path leaves the client itself untouched.
            LDKClient = null;
            _disposed = true;
            // call baseclass dispose
            base.Dispose(disposing);
        }
        private bool _disposed;

        /// <summary>
        /// Runs only when Dispose(true) was never called, since BaseService.Dispose suppresses
        /// finalisation.
        /// </summary>
        ~RalremexLDKService()
        {
            Dispose(false);
        }
    }
}

/*
 * Wraps hjhClient as a shared service that creates and opens a fresh client on each InitService
 * and runs a batch of calls through it. InitService builds the client from the binding and
 * endpoint prepared by RalremexBaseService, copies in the Ralremex credentials and opens it.
 * MakeServiceCalls sends those credentials again in a SecurityHeader, dispatches each call on its
 * numeric CallType and closes the client when the batch ends, so InitService has to run again
 * before the next batch. Only profun is handled; any other type becomes a failed call result.
 */
using System;
using System.Collections.Generic;
using WelsaVan.Models.BasicSIRequestModels;
using WelsaVan.Models.WrapperModels;
using WelsaVan.Handler;
using WelsaVan.ralremex.elbelia.hjh;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Diagnostics;

namespace WelsaVan.Services
{
    public sealed class RalremexHJHService : RalremexBaseService
    {
        private static RalremexHJHService instance;
        /// <summary>
        /// Lazily created singleton; Handler reaches the service only through this getter.
        /// </summary>
        public static RalremexHJHService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RalremexHJHService();
                }
                return instance;
            }
        }
        private RalremexHJHService()
        {
            // Gives the address RalremexAddress + "hjh".
            URIEnding = "hjh";
        }
        /// <summary>
        /// Replaced by every InitService and closed at the end of every MakeServiceCalls.
        /// </summary>
        private hjhClient HJHClient;

        public override void InitService(ServiceSettings settings)
        {
            // Runs first because it sets the myBinding and myEndPoint used below.
            base.InitService(settings);
            // Creates new hjhClient object to the url provided
            if (myBinding != null && myEndPoint != null)
                HJHClient = new hjhClient(myBinding, myEndPoint);
            else
                HJHClient = new hjhClient();

            // Set UserName
            HJHClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            // Set Password
            HJHClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;
            // Open hjhClient if possible
            try
            {
                // Only a newly created client is opened. If Open throws, the finally still records
                // the state and the exception then reaches Handler.
                if (HJHClient.State == CommunicationState.Created)
                    HJHClient.Open();
            }
            finally
            {
                // Connection was opened successfully
                ConnectionSuccessful = HJHClient.State == CommunicationState.Opened;
            }
        }

        /// <summary>
        /// If the client is not Opened, no call is made and an empty list is returned with no
        /// error.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            try
            {
                if (HJHClient.State == CommunicationState.Opened)
                {
                    // The scope is bound to this client's channel, so the header added below goes
                    // out with every call made inside the using block.
                    using (var scope = new OperationContextScope(HJHClient.InnerChannel))
                    {
                        // Adding inner SecurityHeader
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(HJHClient.ChannelFactory.Credentials.UserName.UserName, HJHClient.ChannelFactory.Credentials.UserName.Password));
                        // Each call has its own try, so one failure does not stop the rest;
                        // results keep the order of Calls.
                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall call = Calls[i];
                            ServiceCallResult result = new ServiceCallResult(call);
                            try
                            {
                                switch ((Ralremex_HJH_CallType)call.CallType)
                                {
                                    case Ralremex_HJH_CallType._profun:
                                        // The request JSON becomes an SIBasicRequest and only its
                                        // Sendandi is sent; the response is serialised back to a
                                        // JSON string.
                                        SIBasicRequest basicRequest = JsonConvert.DeserializeObject<SIBasicRequest>(call.Request);
                                        result.Result = JsonConvert.SerializeObject(HJHClient.profun(basicRequest.Sendandi));
                                        break;
                                    default:
                                        result.Result = null;
                                        // Caught by the per-call catch below, giving Success false
                                        // and ErrorMessage "Call <name> not found.".
                                        throw new Exception("Call " + call.CallName + " not found.");
                                }
                                // Json.NET serialises a null response as the string "null", so
                                // Result is null only when the call threw.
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
            }
            catch (Exception e)
            {
                // Covers failures outside the per-call try, such as building the scope or header;
                // only the innermost message is kept in the new exception.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(e) + ".");
            }
            finally
            {
                try
                {
                    // Runs after every batch, including when the catch above rethrows.
                    HJHClient.Close();
                }
                catch
                {
                    // If Close throws, the client is aborted and the results are still
                    // returned.
                    HJHClient.Abort();
                }
            }

            return Results;
        }
        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine(String.Format("Disposing RalremexHJHService: {0}", disposing));
            // This flag is separate from BaseService's, so both overrides run their own steps
            // once.
            if (disposed) { return; }
            //Call the Close method to gracefully close the service instance which allows pending
            //operations to complete whereas the Abort method immediately closes the service instance.
            if (disposing)
            {
                // A faulted client is aborted, since Close would throw; a client that was never
                // created is skipped, and Close on a client already closed does nothing.
                if (HJHClient?.State == CommunicationState.Faulted)
                    HJHClient.Abort();
                else
                    HJHClient?.Close();
            }
            // Dropped on both paths; the finaliser path leaves the client itself untouched.
            HJHClient = null;
            // Set flag
            disposed = true;
            // call baseclass dispose
            base.Dispose(disposing);
        }
        private bool disposed;

        ~RalremexHJHService()
        {
            Dispose(false);
        }


        /// <summary>
        /// Hides BaseService.Dispose with the same body; which one runs depends on the static type
        /// of the reference.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;

using WelsaVan.Handler;
using System.Diagnostics;

using WelsaVan.Models.BasicSIRequestModels;
using WelsaVan.Models.WrapperModels;

namespace WelsaVan.Services
{
    /// <summary>
    /// Singleton wrapper for the lkstr endpoint. InitService must run before every batch, because
    /// MakeServiceCalls always closes the client when it ends, and a closed WCF client cannot be
    /// opened again.
    /// </summary>
    public sealed class RalremexLKSTRService : RalremexBaseService
    {
        private static RalremexLKSTRService instance;

        /// <summary>
        /// URIEnding is set here so that base.InitService, which runs before the client is built,
        /// can use it when forming the endpoint.
        /// </summary>
        private RalremexLKSTRService()
        {
            URIEnding = "lkstr";
        }

        public static RalremexLKSTRService Instance
        {
            get
            {
                // The instance is created on first access and kept for the life of the process.
                // The check and the assignment are not locked against each other.
                return instance ?? (instance = new RalremexLKSTRService());
            }
        }

        private ralremex.elbelia.lkstr.lkstrClient LKSTRClient;
        /// <summary>
        /// Builds a new client on each call and replaces any earlier one. The client from the
        /// previous batch is already closed and cannot be reused.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            // Without both a binding and an endpoint from the base, the parameterless constructor
            // falls back to the endpoint settings in the application configuration.
            if (myBinding != null && myEndPoint != null)
                LKSTRClient = new ralremex.elbelia.lkstr.lkstrClient(myBinding, myEndPoint);
            else
                LKSTRClient = new ralremex.elbelia.lkstr.lkstrClient();

            // Credentials must be set before Open, because WCF makes the channel factory's
            // credentials read-only once the factory is opened.
            LKSTRClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            LKSTRClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;

            try
            {
                // Open is only valid from the Created state. Any other state is left as it is and
                // reported through ConnectionSuccessful.
                if (LKSTRClient.State == System.ServiceModel.CommunicationState.Created)
                    LKSTRClient.Open();
            }
            finally
            {
                // This runs even when Open throws, so the flag reflects the real state. The
                // exception still propagates to the caller after the flag is set.
                if (LKSTRClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Runs every call in order and returns one result per call, in the same order. If the
        /// client is not Opened, nothing is sent and an empty list is returned. The client is
        /// closed in every case.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                // Unlike the SFR and GTK wrappers, a client that is not open is not treated as an
                // error here. The caller gets an empty result list.
                if (LKSTRClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    // The header added inside this scope goes out with every operation made on
                    // this channel until the scope ends, so it is added once, before the loop.
                    using (new OperationContextScope(LKSTRClient.InnerChannel))
                    {
                        // The user name and password are read back from the channel factory, so
                        // they are the values that InitService stored.
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(LKSTRClient.ChannelFactory.Credentials.UserName.UserName, LKSTRClient.ChannelFactory.Credentials.UserName.Password));

                        
                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall Current = Calls[i];
                            ServiceCallResult Result = new ServiceCallResult(Current);
                            try
                            {
                                // Casting an unknown number to the enum does not fail, so
                                // unsupported call types reach the default branch.
                                switch ((Ralremex_LKSTR_CallType)Current.CallType)
                                {
                                    case Ralremex_LKSTR_CallType._profun:
                                        // A null or malformed request makes deserialization throw
                                        // or yield null. Either way, the catch below records it as
                                        // a failed result for this call only.
                                        SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(LKSTRClient.profun(ProfunRequest.Sendandi));
                                        break;
                                    default:
                                        Result.Result = null;
                                        // Throwing here sends an unknown call through the same
                                        // error path as a failed call, so it gets an ErrorMessage
                                        // and Success is false.
                                        throw new Exception("Call " + Current.CallName + " not found.");
                                }
                                // Success depends only on whether a result string was produced,
                                // not on the content of the service's response.
                                Result.Success = Result.Result != null;
                            }
                            catch (Exception localex)
                            {
                                // A failure in one call is recorded on its own result and does not
                                // stop the remaining calls in the batch.
                                Result.ErrorMessage = HandlerCalls.GetAllMessageInfo(localex);
                                Result.Success = false;
                            }
                            // The timestamp is taken after the call finishes or fails, so it marks
                            // completion, not start.
                            Result.TimeOfCall = DateTime.Now;
                            Results.Add(Result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Batch-level failures are rewrapped with the service name. Results already
                // collected are lost, because the method returns nothing on this path.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // If Close throws, for example because the channel is faulted, Abort releases the
                // channel, and the results or the batch error still reach the caller.
                try
                {
                    // No matter what happens we always close the connection
                    LKSTRClient.Close();
                }
                catch
                {
                    LKSTRClient.Abort();
                }
            }

            return Results;
        }
 
        /// <summary>
        /// Guards against running the cleanup twice.
        /// </summary>
        private bool disposed = false;

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            // The debug trace is written on every call, including repeated calls and calls from the
            // finalizer thread.
            Debug.WriteLine(string.Format("Disposing RalremexLKSTRService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is only closed on the disposing path. On the finalizer path the
                    // client object must not be touched.
                    if (this.LKSTRClient?.State == CommunicationState.Faulted)
                        this.LKSTRClient.Abort();
                    else
                        this.LKSTRClient?.Close();
                }
 
                // The client reference is cleared on both paths. InitService must run again before
                // this instance is used.
                LKSTRClient = null;

                // Note disposing has been done.
                disposed = true;

                // The base cleanup runs only once, together with this class's own cleanup.
                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RalremexLKSTRService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }

    /// <summary>
    /// Singleton wrapper for the sfrtr endpoint. It follows the same rules as the lkstr wrapper:
    /// re-initialize before each batch, because every batch closes the client.
    /// </summary>
    public sealed class RalremexSFRTRService : RalremexBaseService
    {
        private static RalremexSFRTRService instance;
        private RalremexSFRTRService()
        {
            // URIEnding is set here so that base.InitService, which runs before the client is
            // built, can use it.
            URIEnding = "sfrtr";
        }

        public static RalremexSFRTRService Instance
        {
            get
            {
                // The instance is created on first access and not locked.
                return instance ?? (instance = new RalremexSFRTRService());
            }
        }

        private ralremex.elbelia.sfrtr.sfrtrClient SFRTRClient;
        /// <summary>
        /// Creates a fresh client each time, because the previous one is closed after its batch.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                SFRTRClient = new ralremex.elbelia.sfrtr.sfrtrClient(myBinding, myEndPoint);
            else
                SFRTRClient = new ralremex.elbelia.sfrtr.sfrtrClient();

            // Credentials are set before Open, because they become read-only once the factory is
            // open.
            SFRTRClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            SFRTRClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;

            try
            {
                // Only a Created client can be opened.
                if (SFRTRClient.State == System.ServiceModel.CommunicationState.Created)
                    SFRTRClient.Open();
            }
            finally
            {
                // This runs even if Open throws. The exception still propagates.
                if (SFRTRClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Returns one result per call, in order. If the client is not open, it returns an empty
        /// list. The client is always closed at the end.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                if (SFRTRClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    // The security header added in this scope applies to every call in the loop.
                    using (new OperationContextScope(SFRTRClient.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(SFRTRClient.ChannelFactory.Credentials.UserName.UserName, SFRTRClient.ChannelFactory.Credentials.UserName.Password));

                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall Current = Calls[i];
                            ServiceCallResult Result = new ServiceCallResult(Current);
                            try
                            {
                                // Unknown numeric call types fall through to the default branch
                                // and do not fail at the cast.
                                switch ((Ralremex_SFRTR_CallType)Current.CallType)
                                {
                                    case Ralremex_SFRTR_CallType._profun:
                                        SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(SFRTRClient.profun(ProfunRequest.Sendandi));
                                        break;
                                    default:
                                        Result.Result = null;
                                        throw new Exception("Call " + Current.CallName + " not found.");
                                }
                                Result.Success = Result.Result != null;
                            }
                            catch (Exception localex)
                            {
                                // A per-call failure is recorded, and the batch continues.
                                Result.ErrorMessage = HandlerCalls.GetAllMessageInfo(localex);
                                Result.Success = false;
                            }
                            // The timestamp marks when the call finished.
                            Result.TimeOfCall = DateTime.Now;
                            Results.Add(Result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A batch-level error is rethrown with the service name, and partial results are
                // dropped.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // Close failures fall back to Abort.
                try
                {
                    // No matter what happens we always close the connection
                    SFRTRClient.Close();
                }
                catch
                {
                    SFRTRClient.Abort();
                }
            }

            return Results;
        }
 
        private bool disposed = false;

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine(string.Format("Disposing RalremexSFRTRService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only when called from user code, not from the
                    // finalizer.
                    if (this.SFRTRClient?.State == CommunicationState.Faulted)
                        this.SFRTRClient.Abort();
                    else
                        this.SFRTRClient?.Close();
                }
 
                SFRTRClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RalremexSFRTRService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }

    /// <summary>
    /// Singleton wrapper for the sju endpoint. Re-initialize before each batch, because every batch
    /// closes the client.
    /// </summary>
    public sealed class RalremexSJUService : RalremexBaseService
    {
        private static RalremexSJUService instance;
        private RalremexSJUService()
        {
            // URIEnding is set here so that base.InitService can use it when forming the endpoint.
            URIEnding = "sju";
        }

        public static RalremexSJUService Instance
        {
            get
            {
                return instance ?? (instance = new RalremexSJUService());
            }
        }

        private ralremex.elbelia.sju.SjuClient SJUClient;
        /// <summary>
        /// Creates a fresh client each time, because the previous one is closed after its batch.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                SJUClient = new ralremex.elbelia.sju.SjuClient(myBinding, myEndPoint);
            else
                SJUClient = new ralremex.elbelia.sju.SjuClient();

            // Credentials are set before Open, because they become read-only once the factory is
            // open.
            SJUClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            SJUClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;

            try
            {
                if (SJUClient.State == System.ServiceModel.CommunicationState.Created)
                    SJUClient.Open();
            }
            finally
            {
                // The flag is set from the final state even if Open threw.
                if (SJUClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Returns one result per call, in order. If the client is not open, it returns an empty
        /// list. The client is always closed at the end.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                if (SJUClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    // The security header is added once and covers every call made inside this
                    // scope.
                    using (new OperationContextScope(SJUClient.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(SJUClient.ChannelFactory.Credentials.UserName.UserName, SJUClient.ChannelFactory.Credentials.UserName.Password));

                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall Current = Calls[i];
                            ServiceCallResult Result = new ServiceCallResult(Current);
                            try
                            {
                                switch ((Ralremex_SJU_CallType)Current.CallType)
                                {
                                    case Ralremex_SJU_CallType._profun:
                                        SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(SJUClient.profun(ProfunRequest.Sendandi));
                                        break;
                                    default:
                                        Result.Result = null;
                                        throw new Exception("Call " + Current.CallName + " not found.");
                                }
                                Result.Success = Result.Result != null;
                            }
                            catch (Exception localex)
                            {
                                // A per-call failure is recorded, and the batch continues.
                                Result.ErrorMessage = HandlerCalls.GetAllMessageInfo(localex);
                                Result.Success = false;
                            }
                            Result.TimeOfCall = DateTime.Now;
                            Results.Add(Result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A batch-level error is rethrown with the service name, and partial results are
                // dropped.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // Close failures fall back to Abort.
                try
                {
                    // No matter what happens we always close the connection
                    SJUClient.Close();
                }
                catch
                {
                    SJUClient.Abort();
                }
            }

            return Results;
        }
 
        private bool disposed = false;

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine(string.Format("Disposing RalremexSJUService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only on the disposing path.
                    if (this.SJUClient?.State == CommunicationState.Faulted)
                        this.SJUClient.Abort();
                    else
                        this.SJUClient?.Close();
                }
 
                SJUClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RalremexSJUService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }

    /// <summary>
    /// Singleton wrapper for the tlk endpoint. Re-initialize before each batch, because every batch
    /// closes the client.
    /// </summary>
    public sealed class RalremexTLKService : RalremexBaseService
    {
        private static RalremexTLKService instance;
        private RalremexTLKService()
        {
            // URIEnding is set here so that base.InitService can use it when forming the endpoint.
            URIEnding = "tlk";
        }

        public static RalremexTLKService Instance
        {
            get
            {
                return instance ?? (instance = new RalremexTLKService());
            }
        }

        private ralremex.elbelia.tlk.tlkClient TLKClient;
        /// <summary>
        /// Creates a fresh client each time, because the previous one is closed after its batch.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                TLKClient = new ralremex.elbelia.tlk.tlkClient(myBinding, myEndPoint);
            else
                TLKClient = new ralremex.elbelia.tlk.tlkClient();

            // Credentials are set before Open, because they become read-only once the factory is
            // open.
            TLKClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            TLKClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;

            try
            {
                if (TLKClient.State == System.ServiceModel.CommunicationState.Created)
                    TLKClient.Open();
            }
            finally
            {
                // The flag is set from the final state even if Open threw.
                if (TLKClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Returns one result per call, in order. If the client is not open, it returns an empty
        /// list. The client is always closed at the end.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                if (TLKClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    // The security header is added once and covers every call made inside this
                    // scope.
                    using (new OperationContextScope(TLKClient.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(TLKClient.ChannelFactory.Credentials.UserName.UserName, TLKClient.ChannelFactory.Credentials.UserName.Password));

                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall Current = Calls[i];
                            ServiceCallResult Result = new ServiceCallResult(Current);
                            try
                            {
                                switch ((Ralremex_TLK_CallType)Current.CallType)
                                {
                                    case Ralremex_TLK_CallType._profun:
                                        SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(TLKClient.profun(ProfunRequest.Sendandi));
                                        break;
                                    default:
                                        Result.Result = null;
                                        throw new Exception("Call " + Current.CallName + " not found.");
                                }
                                Result.Success = Result.Result != null;
                            }
                            catch (Exception localex)
                            {
                                // A per-call failure is recorded, and the batch continues.
                                Result.ErrorMessage = HandlerCalls.GetAllMessageInfo(localex);
                                Result.Success = false;
                            }
                            Result.TimeOfCall = DateTime.Now;
                            Results.Add(Result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A batch-level error is rethrown with the service name, and partial results are
                // dropped.
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // Close failures fall back to Abort.
                try
                {
                    // No matter what happens we always close the connection
                    TLKClient.Close();
                }
                catch
                {
                    TLKClient.Abort();
                }
            }

            return Results;
        }
 
        private bool disposed = false;

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            Debug.WriteLine(string.Format("Disposing RalremexTLKService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only on the disposing path.
                    if (this.TLKClient?.State == CommunicationState.Faulted)
                        this.TLKClient.Abort();
                    else
                        this.TLKClient?.Close();
                }
 
                TLKClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RalremexTLKService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }
}

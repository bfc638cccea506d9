using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;

using WelsaVan.Handler;
using System.Diagnostics;

using WelsaVan.Models.BasicSIRequestModels;
using WelsaVan.Models.HTMRequestModels;
using WelsaVan.Models.WrapperModels;

namespace WelsaVan.Services
{
    /// <summary>
    /// Singleton wrapper for the GTK endpoint. Unlike the Ralremex wrappers, it adds no security header
    /// per batch and relies on the client's credentials alone.
    /// </summary>
    public sealed class WSGTKService : WSBaseService
    {
        private static WSGTKService instance;

        private WSGTKService()
        {
            // The path is appended to the base address that WSBaseService sets up.
            URIEnding = "gtk/gtk.svc";
        }

        public static WSGTKService Instance
        {
            get
            {
                // The instance is created on first access and not locked.
                return instance ?? (instance = new WSGTKService());
            }
        }

        private ws.elbelia.gtk.gtkClient GTKClient;
        /// <summary>
        /// Creates a fresh client each time, because MakeServiceCalls closes the previous one.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                GTKClient = new ws.elbelia.gtk.gtkClient(myBinding, myEndPoint);
            else
                GTKClient = new ws.elbelia.gtk.gtkClient();

            // This uses the WS credentials, not the Ralremex ones. They must be set before Open,
            // because they become read-only once the factory is open.
            GTKClient.ChannelFactory.Credentials.UserName.UserName = settings.WSUsername;
            GTKClient.ChannelFactory.Credentials.UserName.Password = settings.WSPassword;

            try
            {
                // Only a Created client can be opened. Other states are reported through
                // ConnectionSuccessful.
                if (GTKClient.State == System.ServiceModel.CommunicationState.Created)
                    GTKClient.Open();
            }
            finally
            {
                // This runs even if Open throws, and the exception still propagates.
                if (GTKClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Returns one result per call, in order. A client that is not open is an error here, not
        /// an empty batch. The client is always closed at the end.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                if (GTKClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    for (int i = 0; i < Calls.Count; i++)
                    {
                        ServiceCall Current = Calls[i];
                        ServiceCallResult Result = new ServiceCallResult(Current);
                        try
                        {
                            // Unknown numeric call types reach the default branch and do not fail
                            // at the cast.
                            switch ((WS_GTK_CallType)Current.CallType)
                            {
                                case WS_GTK_CallType._profun:
                                    SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                    Result.Result = JsonConvert.SerializeObject(GTKClient.profun(ProfunRequest.Sendandi));
                                    break;
                                case WS_GTK_CallType._greidslustada:
                                    // Payment status lookups need the sender, the national ID and
                                    // the date from the extended request model.
                                    SIExtendedRequest GreidslustadaRequest = JsonConvert.DeserializeObject<SIExtendedRequest>(Current.Request);
                                    Result.Result = JsonConvert.SerializeObject(GTKClient.greidslustada(GreidslustadaRequest.Sendandi, GreidslustadaRequest.Kennitala, GreidslustadaRequest.Dagsetning));
                                    break;
                                default:
                                    Result.Result = null;
                                    throw new Exception("Call " + Current.CallName + " not found.");
                            }
                            Result.Success = Result.Result != null;
                        }
                        catch (Exception localex)
                        {
                            // A failure in one call is recorded on its own result, and the batch
                            // continues.
                            Result.ErrorMessage = HandlerCalls.GetAllMessageInfo(localex);
                            Result.Success = false;
                        }
                        // The timestamp marks when the call finished.
                        Result.TimeOfCall = DateTime.Now;
                        Results.Add(Result);
                    }
                }
                else
                {
                    // This is caught just below and rewrapped, so callers see it as "Error calling
                    // GTK service".
                    throw new Exception("GTKClient failed to open.");
                }
            }
            catch (Exception ex)
            {
                // Partial results are dropped when the whole batch fails.
                throw new Exception("Error calling GTK service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // If Close throws, Abort releases the channel, and the results or the batch error
                // still reach the caller.
                try
                {
                    // No matter what happens we always close the connection
                    GTKClient.Close();
                }
                catch
                {
                    GTKClient.Abort();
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
            Debug.WriteLine(string.Format("Disposing WSGTKService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only on the disposing path. The finalizer path only
                    // clears the reference.
                    if (this.GTKClient?.State == CommunicationState.Faulted)
                        this.GTKClient.Abort();
                    else
                        this.GTKClient?.Close();
                }
 
                GTKClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~WSGTKService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }

    /// <summary>
    /// Singleton wrapper for the sfr endpoint. Unlike the other Ralremex wrappers, it throws when the
    /// client is not open, instead of returning an empty list.
    /// </summary>
    public sealed class RalremexSFRService : RalremexBaseService
    {
        private static RalremexSFRService instance;
        private RalremexSFRService()
        {
            // URIEnding is set here so that base.InitService can use it when forming the endpoint.
            URIEnding = "sfr";
        }

        public static RalremexSFRService Instance
        {
            get
            {
                return instance ?? (instance = new RalremexSFRService());
            }
        }

        private ralremex.elbelia.sfr.sfrClient SFRClient;
        /// <summary>
        /// Creates a fresh client each time, because MakeServiceCalls closes the previous one.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                SFRClient = new ralremex.elbelia.sfr.sfrClient(myBinding, myEndPoint);
            else
                SFRClient = new ralremex.elbelia.sfr.sfrClient();

            // Credentials are set before Open, because they become read-only once the factory is
            // open.
            SFRClient.ChannelFactory.Credentials.UserName.UserName = settings.RalremexUsername;
            SFRClient.ChannelFactory.Credentials.UserName.Password = settings.RalremexPassword;

            try
            {
                if (SFRClient.State == System.ServiceModel.CommunicationState.Created)
                    SFRClient.Open();
            }
            finally
            {
                // The flag is set from the final state even if Open threw.
                if (SFRClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        /// <summary>
        /// Returns one result per call, in order. The client is always closed at the end.
        /// </summary>
        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                if (SFRClient.State == System.ServiceModel.CommunicationState.Opened)
                {
                    using (new OperationContextScope(SFRClient.InnerChannel))
                    {
                        // The security header is added once and covers every call in the loop.
                        OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(SFRClient.ChannelFactory.Credentials.UserName.UserName, SFRClient.ChannelFactory.Credentials.UserName.Password));
                        for (int i = 0; i < Calls.Count; i++)
                        {
                            ServiceCall Current = Calls[i];
                            ServiceCallResult Result = new ServiceCallResult(Current);
                            try
                            {
                                switch ((Ralremex_SFR_CallType)Current.CallType)
                                {
                                    case Ralremex_SFR_CallType._profun:
                                        SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(SFRClient.profun(ProfunRequest.Sendandi));
                                        break;
                                    case Ralremex_SFR_CallType._stadasjuklings:
                                        // Patient status lookups use the sender, the national ID
                                        // and the date.
                                        SIExtendedRequest SjuklingsStadaRequest = JsonConvert.DeserializeObject<SIExtendedRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(SFRClient.stadasjuklings(SjuklingsStadaRequest.Sendandi, SjuklingsStadaRequest.Kennitala, SjuklingsStadaRequest.Dagsetning));
                                        break;
                                    case Ralremex_SFR_CallType._vistaskjal:
                                        // Document submission passes the document type and the
                                        // document body as deserialized from the request.
                                        SISendingDocumentRequest DocumentRequest = JsonConvert.DeserializeObject<SISendingDocumentRequest>(Current.Request);
                                        Result.Result = JsonConvert.SerializeObject(SFRClient.vistaskjal(DocumentRequest.Sendandi, DocumentRequest.TegundSkjals, DocumentRequest.Skjal));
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
                else
                {
                    // This is caught below and rewrapped with URIEnding.
                    throw new Exception("SFRClient failed to open.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error calling " + URIEnding + " service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // Close failures fall back to Abort.
                try
                {
                    // No matter what happens we always close the connection
                    SFRClient.Close();
                }
                catch
                {
                    SFRClient.Abort();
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
            Debug.WriteLine(string.Format("Disposing RalremexSFRService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only on the disposing path.
                    if (this.SFRClient?.State == CommunicationState.Faulted)
                        this.SFRClient.Abort();
                    else
                        this.SFRClient?.Close();
                }
 
                SFRClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~RalremexSFRService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }

    /// <summary>
    /// Singleton wrapper for the HTM endpoint. Unlike the others, it tries to open the client
    /// itself if it is not open when a batch starts.
    /// </summary>
    public sealed class WSHTMService : WSBaseService
    {
        private static WSHTMService instance;
        private WSHTMService()
        {
            // The path is appended to the base address that WSBaseService sets up.
            URIEnding = "htm/htm.svc";
        }

        public static WSHTMService Instance
        {
            get
            {
                return instance ?? (instance = new WSHTMService());
            }
        }

        private ws.elbelia.htm.HtmClient HTMClient;
        /// <summary>
        /// Creates a fresh client each time, because MakeServiceCalls closes the previous one.
        /// </summary>
        public override void InitService(ServiceSettings settings)
        {
            base.InitService(settings);
            if (myBinding != null && myEndPoint != null)
                HTMClient = new ws.elbelia.htm.HtmClient(myBinding, myEndPoint);
            else
                HTMClient = new ws.elbelia.htm.HtmClient();

            // This uses the WS credentials. They are set before Open, because they become
            // read-only once the factory is open.
            HTMClient.ChannelFactory.Credentials.UserName.UserName = settings.WSUsername;
            HTMClient.ChannelFactory.Credentials.UserName.Password = settings.WSPassword;

            try
            {
                if (HTMClient.State == System.ServiceModel.CommunicationState.Created)
                    HTMClient.Open();
            }
            finally
            {
                if (HTMClient.State == System.ServiceModel.CommunicationState.Opened)
                    ConnectionSuccessful = true;
                else
                    ConnectionSuccessful = false;
            }
        }

        public override List<ServiceCallResult> MakeServiceCalls(List<ServiceCall> Calls)
        {
            List<ServiceCallResult> Results = new List<ServiceCallResult>();
            // Make service calls
            try
            {
                // Open succeeds only from the Created state. From any other state it throws, and
                // the outer catch reports the batch as failed.
                if (HTMClient.State != System.ServiceModel.CommunicationState.Opened)
                    HTMClient.Open();
                // This is checked again because Open may return without leaving the client in the
                // Opened state.
                if (HTMClient.State == System.ServiceModel.CommunicationState.Opened)
                {                   
                    for (int i = 0; i < Calls.Count; i++)
                    {
                        ServiceCall Current = Calls[i];
                        ServiceCallResult Result = new ServiceCallResult(Current);
                        try
                        {
                            switch ((WS_HTM_CallType)Current.CallType)
                            {
                                case WS_HTM_CallType._profun:
                                    SIBasicRequest ProfunRequest = JsonConvert.DeserializeObject<SIBasicRequest>(Current.Request);
                                    // The operation names on this client differ in case from the
                                    // other services (Profun, Greidsluthatttaka).
                                    Result.Result = JsonConvert.SerializeObject(HTMClient.Profun(ProfunRequest.Sendandi));
                                    break;
                                case WS_HTM_CallType._greidsluThatttaka:
                                    HTMGreidsluThatttakaRequest GreidsluThatttakaRequest = JsonConvert.DeserializeObject<HTMGreidsluThatttakaRequest>(Current.Request);
                                    // This request model carries an extra IsoRecs field that the
                                    // shared extended request does not have.
                                    Result.Result = JsonConvert.SerializeObject(HTMClient.Greidsluthatttaka(GreidsluThatttakaRequest.Sendandi, GreidsluThatttakaRequest.Kennitala, GreidsluThatttakaRequest.Dagsetning, GreidsluThatttakaRequest.IsoRecs));
                                    break;
                                case WS_HTM_CallType._vistaSkjal:
                                    SISendingDocumentRequest DocumentWSRequest = JsonConvert.DeserializeObject<SISendingDocumentRequest>(Current.Request);
                                    Result.Result = JsonConvert.SerializeObject(HTMClient.vistaskjal(DocumentWSRequest.Sendandi, DocumentWSRequest.TegundSkjals, DocumentWSRequest.Skjal));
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
                else
                {
                    throw new Exception("HTMClient failed to open.");
                }
            }
            catch (Exception ex)
            {
                // Partial results are dropped when the whole batch fails.
                throw new Exception("Error calling HTM service: " + HandlerCalls.GetAllMessageInfo(ex) + ".");
            }
            finally
            {
                // If Close throws, Abort releases the channel, and the results or the batch error
                // still reach the caller.
                try
                {
                    // No matter what happens we always close the connection
                    HTMClient.Close();
                }
                catch
                {
                    HTMClient.Abort();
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
            Debug.WriteLine(string.Format("Disposing WSHTMService: {0}", disposing));
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The client is closed only on the disposing path.
                    if (this.HTMClient?.State == CommunicationState.Faulted)
                        this.HTMClient.Abort();
                    else
                        this.HTMClient?.Close();
                }
 
                HTMClient = null;

                // Note disposing has been done.
                disposed = true;

                base.Dispose(disposing);
            }
        }

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        ~WSHTMService()      
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
    }
}

/*
 * Routes batches of service requests to the matching service singleton and collects one
 * ServiceResult per request, in request order. InitHandler stores the settings that InitServices
 * and ProcessRequests pass to each service's InitService, so it has to run before them;
 * HandlerCalls does this before every batch. GetService maps the numeric ServiceType onto one of
 * twelve singletons. An exception from a service is recorded in that request's result and the loop
 * goes on, while an unknown ServiceType throws out of the whole batch.
 */
using System;
using System.Collections.Generic;
using WelsaVan.Models.WrapperModels;
using WelsaVan.Services;
using WelsaVan.Models.BasicSIRequestModels;
using System.Diagnostics;

namespace WelsaVan.Handler
{
    public sealed class Handler : IDisposable
    {
        private static Handler instance;
        /// <summary>
        /// Lazily created on first read; with the constructor private, this getter is the only way
        /// to obtain a Handler.
        /// </summary>
        public static Handler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Handler();
                }
                return instance;
            }
        }
        /// <summary>
        /// True after InitHandler; only an explicit Dispose sets it back to false.
        /// </summary>
        public bool Initialized { get; private set; }
        private ServiceSettings _settings;

        private Handler()
        {
            Initialized = false;
        }

        public void InitHandler(ServiceSettings settings)
        {
            _settings = settings;
            Initialized = true;
        }

        /// <summary>
        /// Opens each requested service without running any calls, to report which connections
        /// work.
        /// </summary>
        public List<ServiceResult> InitServices(List<ServiceRequest> requests)
        {
            List<ServiceResult> Results = new List<ServiceResult>();
            foreach (ServiceRequest request in requests)
            {
                // GetService sits outside the try, so an unknown type throws out of InitServices
                // and the results gathered so far are dropped.
                BaseService service = GetService(request);
                ServiceResult result = new ServiceResult(request);
                try
                {
                    service.InitService(_settings);
                }
                catch (Exception e)
                {
                    // The message keeps only the innermost exception text, for example "LDK:
                    // Initialization failed - <inner message>".
                    result.ErrorMessage = request.ServiceName + ": Initialization failed - " + HandlerCalls.GetAllMessageInfo(e);
                }
                finally
                {
                    // Read even after a failure; it is whatever the service last stored, which can
                    // be left over from an earlier run if InitService threw before setting it.
                    result.ConnectionSuccessful = service.ConnectionSuccessful;
                    Results.Add(result);
                }
            }
            return Results;
        }

        private BaseService GetService(ServiceRequest request)
        {
            // The cast relies on ServiceType holding the enum's numeric value; any number without
            // a case reaches default.
            switch ((SIWebServiceType)request.ServiceType)
            {
                case SIWebServiceType._ralremexLDK:
                    // Each case returns a shared singleton, so two requests of the same type reuse
                    // one service object, and each InitService replaces its client.
                    return RalremexLDKService.Instance;
                case SIWebServiceType._ralremexLKSTR:
                    return RalremexLKSTRService.Instance;
                case SIWebServiceType._ralremexSFR:
                    return RalremexSFRService.Instance;
                case SIWebServiceType._ralremexSFRTR:
                    return RalremexSFRTRService.Instance;
                case SIWebServiceType._ralremexHJH:
                    return RalremexHJHService.Instance;
                case SIWebServiceType._ralremexSJU:
                    return RalremexSJUService.Instance;
                case SIWebServiceType._ralremexTLK:
                    return RalremexTLKService.Instance;
                case SIWebServiceType._wsGTK:
                    return WSGTKService.Instance;
                case SIWebServiceType._wsHTM:
                    return WSHTMService.Instance;
                case SIWebServiceType._wsLKS:
                    return WSLKSService.Instance;
                case SIWebServiceType._wsSFR:
                    return WSSFRService.Instance;
                case SIWebServiceType._wsMSH:
                    return WSMSHService.Instance;
                default:
                    throw new Exception("Service " + request.ServiceName + " not found");
            }
        }

        /// <summary>
        /// Each service is initialised again right before its calls, because MakeServiceCalls
        /// closes its client when the batch ends.
        /// </summary>
        public List<ServiceResult> ProcessRequests(List<ServiceRequest> requests)
        {
            List<ServiceResult> Results = new List<ServiceResult>();
            foreach (ServiceRequest request in requests)
            {
                ServiceResult result = new ServiceResult(request);
                BaseService service = GetService(request);
                try
                {
                    service.InitService(_settings);
                    // Per-call failures stay inside the returned list; an exception here means the
                    // whole request failed.
                    result.ServiceCallsResults = service.MakeServiceCalls(request.ServiceCalls);
                }
                catch (Exception e)
                {
                    // Unlike InitServices, the message starts with the service's full type name
                    // rather than the request's ServiceName.
                    result.ErrorMessage = String.Format("{0} Processing requests failed: {1}", service.GetType(), HandlerCalls.GetAllMessageInfo(e));
                }
                finally
                {
                    result.ConnectionSuccessful = service.ConnectionSuccessful;
                    Results.Add(result);
                }
            }
            return Results;
        }
        #region IDisposable Support
        private bool disposedValue = false;
        /// <summary>
        /// disposing is true only on the public Dispose path; only that path clears Initialized,
        /// while the finaliser path still drops the settings.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Writes a debug trace on every dispose, including from the finaliser thread.
            Debug.WriteLine(String.Format("Disposing Handler: {0}",disposing));
            // A second call does nothing beyond the trace.
            if (!disposedValue)
            {
                if (disposing)
                {
                    Initialized = false;
                }
                _settings = null;
                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalisation.
        /// </summary>
        ~Handler() {
          Dispose(false);
         }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

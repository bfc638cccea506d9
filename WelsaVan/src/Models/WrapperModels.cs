/*
 * Plain data classes for a nested request and its mirrored result. A WelsaVanRequest carries
 * ServiceSettings and a list of ServiceRequest, each holding ServiceCall entries. A WelsaVanResult
 * holds one ServiceResult per service, each with ServiceCallResult entries. The result
 * constructors copy the type and name from their request counterparts, so each result can be
 * matched back to what was asked. No other logic lives here.
 */
using System;
using System.Collections.Generic;

namespace WelsaVan.Models.WrapperModels
{
    /// <summary>
    /// Addresses and credentials of both service families; the timeouts are whole seconds.
    /// </summary>
    public class ServiceSettings
    {
        public string WSAddress { get; set; }
        public string WSUsername { get; set; }
        public string WSPassword { get; set; }
        public string RalremexAddress { get; set; }
        public string RalremexUsername { get; set; }
        public string RalremexPassword { get; set; }
        public int OpenTimeout { get; set; }
        public int CloseTimeout { get; set; }
        public int SendTimeout { get; set; }
        public int ReceiveTimeout { get; set; }
        public int InactivityTimeout { get; set; }
    }

    public class ServiceRequest
    {
        public int ServiceType { get; set; }
        public string ServiceName { get; set; }
        /// <summary>
        /// The class never initialises this list, so it is null until a caller assigns one.
        /// </summary>
        public List<ServiceCall> ServiceCalls { get; set; }
    }

    /// <summary>
    /// Request holds the JSON of the call's request model.
    /// </summary>
    public class ServiceCall
    {
        public int CallType { get; set; }
        public string CallName { get; set; }
        public string Request { get; set; }
    }

    public class ServiceResult
    {
        public ServiceResult() { }

        /// <summary>
        /// Copies only ServiceType and ServiceName. ConnectionSuccessful stays false, and
        /// ErrorMessage and ServiceCallsResults stay null until set. A null request throws
        /// NullReferenceException.
        /// </summary>
        public ServiceResult(ServiceRequest request)
        {
            ServiceType = request.ServiceType;
            ServiceName = request.ServiceName;
        }

        public int ServiceType { get; set; }
        public string ServiceName { get; set; }
        public bool ConnectionSuccessful { get; set; }
        public string ErrorMessage { get; set; }
        public List<ServiceCallResult> ServiceCallsResults { get; set; }
    }

    public class ServiceCallResult
    {
        public ServiceCallResult() { }

        /// <summary>
        /// Copies only CallType and CallName. Success stays false and TimeOfCall stays
        /// DateTime.MinValue until the caller fills them in.
        /// </summary>
        public ServiceCallResult(ServiceCall call)
        {
            CallType = call.CallType;
            CallName = call.CallName;
        }

        public int CallType { get; set; }
        public string CallName { get; set; }
        public string Result { get; set; }
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime TimeOfCall { get; set; }
    }

    public class WelsaVanRequest
    {
        public ServiceSettings ServiceSettings { get; set; }
        public List<ServiceRequest> ServiceRequests { get; set; }
    }

    public class WelsaVanResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public List<ServiceResult> ServicesResults { get; set; }
    }
}

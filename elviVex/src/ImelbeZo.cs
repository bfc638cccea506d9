using System.Runtime.InteropServices;


namespace elviVex
{
    //
    // ImelbeZo Interface
    //   PSDK has a few different event messaging structures, however a lot will be the same.
    //   Therefore we wrap them before putting them in the event list.
    //
    [Guid("2AEA5763-7B29-46EC-B5D2-B370E37E2A01")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ImelbeZo
    {
        /// <summary>
        /// All four values are returned as strings.
        /// </summary>
        string GetEventId();
        string GetEventType();
        string GetEventStatus();
        string GetEventMessage();
    }
}

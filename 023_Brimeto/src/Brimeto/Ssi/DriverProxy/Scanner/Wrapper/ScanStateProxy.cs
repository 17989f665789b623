namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
    /// <summary>
    /// Values must match the driver's numbering because states are mapped one to one through
    /// ScanStateMap.
    /// </summary>
    public enum ScanStateProxy
    {
        /// <summary>
        /// There is currently no active scan running.
        /// </summary>
        ScanState_Idle = 0,
        /// <summary>
        /// In this state the device is moving to the scan start position.
        /// </summary>
        ScanState_Starting = 1,
        /// <summary>
        /// This is the normal scan state. The sensor is moving and sending measured points.
        /// </summary>
        ScanState_Running = 2,
        /// <summary>
        /// Transitional state between Running and Suspended.
        /// </summary>
        ScanState_Suspending = 3,
        /// <summary>
        /// "ScanState_Suspended" the scan was suspended. The scan state will remain.
        /// </summary>
        ScanState_Suspended = 4,
        /// <summary>
        /// Transitional state after a resume request, before the scan runs again.
        /// </summary>
        ScanState_Resuming = 5,
        /// <summary>
        /// Transitional state after a stop request, before the scanner returns to Idle.
        /// </summary>
        ScanState_Stopping = 6,
    }
}

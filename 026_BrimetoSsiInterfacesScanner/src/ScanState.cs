namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Specifies the scanner in different scanning modes.
    /// </summary>
    public enum ScanState
    {
        /// <summary>
        /// Scanner in idle mode
        /// </summary>
        None,

        /// <summary>
        /// Scanner in starting mode
        /// </summary>
        Starting,

        /// <summary>
        /// Scanner in running mode
        /// </summary>
        Scanning,

        /// <summary>
        /// Scanner in suspending mode
        /// </summary>
        Suspending,

        /// <summary>
        /// Scanner in suspended mode
        /// </summary>
        Suspended,

        /// <summary>
        /// Scanner in resuming mode
        /// </summary>
        Resuming,

        /// <summary>
        /// Scanner in stopping mode
        /// </summary>
        Stopping,

        /// <summary>
        /// Scanner in stopped mode
        /// </summary>
        Stopped,
    }
}

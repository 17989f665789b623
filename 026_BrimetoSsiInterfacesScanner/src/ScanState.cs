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
        Idle,

        /// <summary>
        /// Scanner in starting mode
        /// </summary>
        Starting,

        /// <summary>
        /// Scanner in running mode
        /// </summary>
        Running,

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
    }
}

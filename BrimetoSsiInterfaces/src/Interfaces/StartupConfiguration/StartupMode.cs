namespace Brimeto.Ssi.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Mode a sensor starts in.
    /// </summary>
    public enum StartupMode
    {
        /// <summary>
        /// Start in survey mode.
        /// </summary>
        Survey,

        /// <summary>
        /// Start in monitoring mode.
        /// </summary>
        Monitoring,

        /// <summary>
        /// Level automatically at start.
        /// </summary>
        AutoLevel,

        /// <summary>
        /// Start automatically.
        /// </summary>
        AutoStart,

        /// <summary>
        /// Start with GNSS only.
        /// </summary>
        GnssOnly,

        /// <summary>
        /// Start with the inertial navigation system.
        /// </summary>
        Ins,

        /// <summary>
        /// Start automatically.
        /// </summary>
        Automatic,

        /// <summary>
        /// Start manually, with networking.
        /// </summary>
        ManualXNetworking
    }
}

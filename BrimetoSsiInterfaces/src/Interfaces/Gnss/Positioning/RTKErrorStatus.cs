namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Error states of the RTK engine
    /// </summary>
    public enum RTKErrorStatus
    {
        /// <summary>Radio link down</summary>
        RadioLinkDown = 0,

        /// <summary>No base station</summary>
        NoBaseStation = 1,

        /// <summary>Data not synced</summary>
        DataNotSynced = 2,

        /// <summary>New base station detected wait</summary>
        NewBaseStationDetectedWait = 3,

        /// <summary>Low ref station SV signal strength</summary>
        LowRefStationSVSignalStrength = 4,

        /// <summary>Low rover SV signal strength</summary>
        LowRoverSVSignalStrength = 5,

        /// <summary>Waiting for L2 base data</summary>
        WaitingForL2BaseData = 6,

        /// <summary>Waiting for L2 s vs at rover</summary>
        WaitingForL2SVsAtRover = 7,

        /// <summary>RMS exceeds limit</summary>
        RMSExceedsLimit = 8,

        /// <summary>PDOP exceeds mask</summary>
        PDOPExceedsMask = 9,

        /// <summary>RTK unable to initialize</summary>
        RTKUnableToInitialize = 10,

        /// <summary>Less Than5 s vs</summary>
        LessThan5SVs = 11,

        /// <summary>Insufficient averaging</summary>
        InsufficientAveraging = 12,

        /// <summary>Insufficient L2 measurement</summary>
        InsufficientL2Measurement = 13,

        /// <summary>No RTX offshore</summary>
        NoRTXOffshore = 14
    }
}

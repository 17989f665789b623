namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Progress states while starting a GPRS/NTRIP connection
    /// </summary>
    public enum GPRSNtripStartStatus
    {
        /// <summary>Ntrip prepare</summary>
        NtripPrepare = 0,

        /// <summary>PPP check PPP</summary>
        PPPCheckPPP = 1,

        /// <summary>PPP init PPP</summary>
        PPPInitPPP = 2,

        /// <summary>PPP check pin</summary>
        PPPCheckPin = 3,

        /// <summary>PPP start PPP</summary>
        PPPStartPPP = 4,

        /// <summary>PPP running</summary>
        PPPRunning = 5,

        /// <summary>Ntrip init</summary>
        NtripInit = 6,

        /// <summary>Ntrip start NTRIP</summary>
        NtripStartNTRIP = 7,

        /// <summary>Correctiondata ntrip</summary>
        CorrectiondataNtrip = 8,

        /// <summary>NTRIP running</summary>
        NTRIPRunning = 9,

        /// <summary>Ntrip count of mount point list</summary>
        NtripCountOfMountPointList = 10,

        /// <summary>Ntrip list</summary>
        NtripList = 11,

        /// <summary>RTX via satellite start</summary>
        RTXViaSatelliteStart = 12,

        /// <summary>RTX via satellite running</summary>
        RTXViaSatelliteRunning = 13,

        /// <summary>Ntrip start RTX via IP</summary>
        NtripStartRTXViaIP = 14,

        /// <summary>RTX via IP running</summary>
        RTXViaIPRunning = 15
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Available RTX data streams
    /// </summary>
    public enum RTXDataStream
    {
        /// <summary>Rtx auto</summary>
        RtxAuto = 0,

        /// <summary>Rtx ip</summary>
        RtxIp = 1,

        /// <summary>Rtx eu</summary>
        RtxEu = 2,

        /// <summary>Rtx na</summary>
        RtxNa = 3,

        /// <summary>RTX L1 service</summary>
        RTX_L1_Service = 4,

        /// <summary>RTX combined service</summary>
        RTX_Combined_Service = 5,

        /// <summary>RTX with GALILEO HAS</summary>
        RTX_With_GALILEO_HAS = 6,

        /// <summary>RTX with QZSS service B2b</summary>
        RTX_With_QZSS_ServiceB2b = 7
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Height indications of an RTCM datum transformation
    /// </summary>
    public enum RtcmHeightIndicationType
    {
        /// <summary>Geometric</summary>
        Geometric = 0,

        /// <summary>WGS84 physical</summary>
        WGS84Physical = 1,

        /// <summary>Local physical</summary>
        LocalPhysical = 2,

        /// <summary>Unknown geoid</summary>
        UnknownGeoid = 3
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Available satellite mask parameter types
    /// </summary>
    public enum SatelliteMaskParameterType
    {
        /// <summary>Satellite minimum elevation</summary>
        SatelliteMinimumElevation = 0,

        /// <summary>Track GPS</summary>
        TrackGPS = 1,

        /// <summary>Track GLONASS</summary>
        TrackGLONASS = 2,

        /// <summary>Track galileo</summary>
        TrackGalileo = 3,

        /// <summary>Track bei dou</summary>
        TrackBeiDou = 4,

        /// <summary>Track QZSS</summary>
        TrackQZSS = 5,

        /// <summary>Track sbas</summary>
        TrackSbas = 6,

        /// <summary>Track L2 c</summary>
        TrackL2C = 7,

        /// <summary>Track L5</summary>
        TrackL5 = 8,

        /// <summary>Track IRNSS</summary>
        TrackIRNSS = 9
    }
}

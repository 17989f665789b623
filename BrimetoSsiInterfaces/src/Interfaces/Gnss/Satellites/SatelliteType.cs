namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Satellite systems and signals
    /// </summary>
    public enum SatelliteType
    {
        /// <summary>GPS</summary>
        GPS = 0,

        /// <summary>GLONASS</summary>
        GLONASS = 1,

        /// <summary>Galileo</summary>
        Galileo = 2,

        /// <summary>Bei dou</summary>
        BeiDou = 3,

        /// <summary>QZSS</summary>
        QZSS = 4,

        /// <summary>SBAS</summary>
        SBAS = 5,

        /// <summary>Omni STAR</summary>
        OmniSTAR = 6,

        /// <summary>Gps L1 ca</summary>
        GpsL1Ca = 7,

        /// <summary>Gps L2 e</summary>
        GpsL2E = 8,

        /// <summary>Gps L5</summary>
        GpsL5 = 9,

        /// <summary>Glo L1 ca</summary>
        GloL1Ca = 10,

        /// <summary>Gal E1 c</summary>
        GalE1C = 11,

        /// <summary>Bei D1</summary>
        BeiD1 = 12,

        /// <summary>Qzss L1 ca</summary>
        QzssL1Ca = 13
    }
}

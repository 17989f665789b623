namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Formats of correction data
    /// </summary>
    public enum CorrectionDataFormat
    {
        /// <summary>CMR</summary>
        CMR = 0,

        /// <summary>CM rplus</summary>
        CMRplus = 1,

        /// <summary>CM Rp90c</summary>
        CMRp90c = 2,

        /// <summary>RTCM21</summary>
        RTCM21 = 3,

        /// <summary>RTCM30</summary>
        RTCM30 = 4,

        /// <summary>BSC</summary>
        BSC = 5,

        /// <summary>BSD</summary>
        BSD = 6,

        /// <summary>CLOD</summary>
        CLOD = 7,

        /// <summary>Korean institute of civil engineering and building technology</summary>
        KoreanInstituteOfCivilEngineeringAndBuildingTechnology = 8
    }
}

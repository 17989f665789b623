namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Methods used to measure the antenna height
    /// </summary>
    public enum MeasurementMethod
    {
        /// <summary>Bottom of antenna mount</summary>
        BottomOfAntennaMount = 0,

        /// <summary>Vertex</summary>
        Vertex = 1,

        /// <summary>Gsi240</summary>
        Gsi240 = 2,

        /// <summary>Gsi2415</summary>
        Gsi2415 = 3,

        /// <summary>Gsi2420</summary>
        Gsi2420 = 4,

        /// <summary>Gsi2425</summary>
        Gsi2425 = 5,

        /// <summary>Gsi30</summary>
        Gsi30 = 6,

        /// <summary>Gsi35</summary>
        Gsi35 = 7,

        /// <summary>Gsi40</summary>
        Gsi40 = 8,

        /// <summary>Gsi50</summary>
        Gsi50 = 9,

        /// <summary>Gsi60</summary>
        Gsi60 = 10,

        /// <summary>Gsi80</summary>
        Gsi80 = 11
    }
}

using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics
{
    /// <summary>
    /// Encapsulates required information about a tectonic plate.
    /// </summary>
    public struct TectonicsPlateInfo
    {
        /// <summary>
        /// Identifier of the tectonic plate.
        /// </summary>
        public Int32 Plate;

        /// <summary>
        /// True if location inside the tectonic plate.
        /// </summary>
        public Boolean Inside;

        /// <summary>
        /// The distance to the nearest tectonic plate.
        /// </summary>
        public Double Distance;

        /// <summary>
        /// Rank of the tectonic plate.
        /// </summary>
        public Byte Rank;

        /// <summary>
        /// Flag that indicates whether tectonic model is up to date.
        /// </summary>
        public Boolean Accurate;
    }
}

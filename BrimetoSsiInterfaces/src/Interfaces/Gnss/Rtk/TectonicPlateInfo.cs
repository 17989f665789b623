namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Tectonic plate near a position.
    /// </summary>
    public class TectonicPlateInfo
    {
        /// <summary>
        ///     Gets or sets the tectonic plate.
        /// </summary>
        public TectonicPlate TectonicPlate { get; set; }

        /// <summary>
        ///     Gets or sets whether the position is inside the plate.
        /// </summary>
        public bool Inside { get; set; }

        /// <summary>
        ///     Gets or sets the distance of the position to the plate [m].
        /// </summary>
        public double Distance { get; set; }
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Constants of the GNSS feature classes
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Number of entries at the top of <see cref="Tectonics.TectonicsPlateList.Info"/> that get
        /// the distance to the plate outline itself instead of the one to its bounding box: all of
        /// them, since <see cref="Windows.DatumTransformationTimeDependent.GetTectonicPlates"/> hands
        /// out every entry.
        /// </summary>
        internal static readonly int TectonicPlateGpsResolution = Tectonics.Tectonics.GetPlateCount();
    }
}

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Parameters of the distance meter needed for the ppm correction.
    /// </summary>
    public interface ISsiPpmCorrectionParameter : ISsiInterface
    {
        /// <summary>
        /// Gets the carrier wave length.
        /// </summary>
        double CarrierWaveLength { get; }

        /// <summary>
        /// Gets the refractive index.
        /// </summary>
        double RefractiveIndex { get; }
    }
}

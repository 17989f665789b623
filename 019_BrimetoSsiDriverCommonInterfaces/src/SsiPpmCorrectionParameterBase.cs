namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Interface for driver parameters to calculate Parts Per Million(PPM).
    /// </summary>
    public abstract class SsiPpmCorrectionParameterBase : Brimeto.Ssi.Interfaces.ISsiPpmCorrectionParameter
    {
        /// <summary>
        /// Gets the interface type
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return Brimeto.Ssi.InterfaceType.PpmCorrectionParameter; } }
        /// <summary>
        /// Gets the Carrier wave length.
        /// </summary>
        public abstract double CarrierWaveLength { get; }
        /// <summary>
        /// Gets the Refractive index.
        /// </summary>
        public abstract double RefractiveIndex { get; }
    }
}

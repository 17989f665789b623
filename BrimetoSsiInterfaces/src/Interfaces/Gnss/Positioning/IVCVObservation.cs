namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Observation holding the VCV.
    /// </summary>
    public interface IVCVObservation : IObservation
    {
        /// <summary>
        /// Gets the VC vxx.
        /// </summary>
        double VCVxx { get; }

        /// <summary>
        /// Gets the VC vxy.
        /// </summary>
        double VCVxy { get; }

        /// <summary>
        /// Gets the VC vxz.
        /// </summary>
        double VCVxz { get; }

        /// <summary>
        /// Gets the VC vyy.
        /// </summary>
        double VCVyy { get; }

        /// <summary>
        /// Gets the VC vyz.
        /// </summary>
        double VCVyz { get; }

        /// <summary>
        /// Gets the VC vzz.
        /// </summary>
        double VCVzz { get; }

        /// <summary>
        /// Gets the unit variance.
        /// </summary>
        double UnitVariance { get; }
    }
}

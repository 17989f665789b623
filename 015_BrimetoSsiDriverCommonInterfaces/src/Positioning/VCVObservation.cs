using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Defines a 3D position variance-covariance matrix (VCVxx, VCVxy, VCVxz, VCVyy, VCVyz, VCVzz).
    /// All matrix entries are in square meters, except the unit variance which is unitless.
    /// </summary>
    public class VCVObservation : IVCVObservation
    {
        /// <summary>Constructor.</summary>
        public VCVObservation(double vCVxx, double vCVxy, double vCVxz, double vCVyy, double vCVyz, double vCVzz, double unitVariance)
        {
            // Only the six upper-triangle entries are stored; the matrix is symmetric, so VCVyx
            // equals VCVxy and so on. Diagonal entries are variances, so a 1 cm standard deviation
            // in x gives VCVxx = 0.0001 m².
            VCVxx = vCVxx;
            VCVxy = vCVxy;
            VCVxz = vCVxz;
            VCVyy = vCVyy;
            VCVyz = vCVyz;
            VCVzz = vCVzz;
            // Stored as given; the constructor does not check that the variances are non-negative.
            UnitVariance = unitVariance;
        }

        ///<inheritdoc/>
        public virtual ObservationType ObservationType { get { return ObservationType.VCV; } }

        ///<inheritdoc/>
        public double VCVxx { get; private set; }

        ///<inheritdoc/>
        public double VCVxy { get; private set; }

        ///<inheritdoc/>
        public double VCVxz { get; private set; }

        ///<inheritdoc/>
        public double VCVyy { get; private set; }

        ///<inheritdoc/>
        public double VCVyz { get; private set; }

        ///<inheritdoc/>
        public double VCVzz { get; private set; }

        ///<inheritdoc/>
        public double UnitVariance { get; private set; }
    }
}

using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Representation of a Spatial resolution
    /// </summary>
    public class ResolutionSpatial : IResolutionSpatial
    {
        #region Constructors/Destructors
		/// <summary>
		/// Protected constructor for internal instantiation
		/// </summary>
		protected ResolutionSpatial(double resolutionMin, double resolutionMax)
        {
            // Without this constructor both bounds stay 0, so only an interval of exactly 0 can be
            // assigned.
            _resolutionMin = resolutionMin;
            _resolutionMax = resolutionMax;
        }

        /// <summary>
        /// Protected constructor for internal instantiation
        /// </summary>
        protected ResolutionSpatial()
        {
        }
        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public  ResolutionType ResolutionType
        {
            get { return ResolutionType.Spatial; }
        }
        #endregion

        #region IResolutionSpatial Members

        /// <inheritdoc />
        public virtual double IntervalInMeter
        {
            get { return _resolution; }
            set
            {
				//Check the assignment
                if (value < ResolutionMin )
                {
                    throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
                }
                else if (value > ResolutionMax)
                {
                    throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
                }
                else
                {
                    // Values equal to either bound are accepted; the range is inclusive.
                    _resolution = value;
                }
            }
        }
        /// <inheritdoc />
        public virtual double ResolutionMin
        {
            get { return _resolutionMin; }
        }
        /// <inheritdoc />
        public virtual double ResolutionMax
        {
            get {return _resolutionMax; }
        }
        #endregion

        #region IEquatable<IScanResolution> Members
        /// <inheritdoc />
        public bool Equals(IScanResolution other)
        {
            // If parameter is null, return false.
            if (other == null)
                return false;

            // If parameter cannot be cast, return false.
            if (!(other is IResolutionSpatial))
                return false;

            // Both sides must be IResolutionSpatial; a difference below double.Epsilon means
            // practically bit-equal intervals.
            return System.Math.Abs(IntervalInMeter - (other as IResolutionSpatial).IntervalInMeter) < double.Epsilon;
        }
        #endregion

		/// <summary>
		/// spatial resolution intervals
		/// </summary>
		private readonly double _resolutionMin;
		/// <summary>
		/// spatial resolution intervals
		/// </summary>
		private readonly double _resolutionMax;

		/// <summary>
		/// spatial resolution intervals and in which we store the current resolution value
		/// </summary>
		private double _resolution;

    }
}

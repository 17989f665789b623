using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{

    /// <summary>
    /// Representation of an angular resolution interval
    /// </summary>
    public class ResolutionAngular : IResolutionAngular
    {
        #region Constructors/Destructors

        /// <summary>
        /// Constructor with the resolution range
        /// </summary>
        public ResolutionAngular(SphericalAngles resolutionMin, SphericalAngles resolutionMax)
        {
            // The range fields must be assigned before IntervalInRadian, because its setter
            // compares against ResolutionMin and ResolutionMax.
            _resolutionMin = resolutionMin;
            _resolutionMax = resolutionMax;
            // The current interval starts at the maximum, so the setter's range check passes as
            // long as min is not above max.
            IntervalInRadian = resolutionMax;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ResolutionAngular()
        {
        }

        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public virtual ResolutionType ResolutionType
        {
            get { return ResolutionType.Angular; }
        }
        #endregion

        #region IResolutionAngular Members

        /// <inheritdoc />
		public virtual SphericalAngles IntervalInRadian
		{
			get { return _resolution; }
			set
			{
				//Check the assignment
				if(value.CompareTo(ResolutionMin) < 0)
				{
					// Comparison goes through SphericalAngles.CompareTo, so what counts as below
					// the range is decided by that type, not per angle here.
					throw new System.ArgumentOutOfRangeException("value", "Angular resolution lower than minimal value.");
				}
				else if(value.CompareTo(ResolutionMax) > 0)
				{
					throw new System.ArgumentOutOfRangeException("value", "Angular resolution greater than maximal value.");
				}
				else
				{
					_resolution = value;
				}
			}
		}

        /// <summary>
        /// Angular resolution minimal value
        /// </summary>
        public virtual SphericalAngles ResolutionMin
        {
            get { return _resolutionMin; }
        }
        /// <summary>
        /// Angular resolution maximal value
        /// </summary>
        public virtual SphericalAngles ResolutionMax
        {
            get { return _resolutionMax; }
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
            IResolutionAngular ra = other as IResolutionAngular;
            // The cast to object makes this a reference null check, ignoring any overloaded
            // equality operator.
            if ((System.Object)ra == null)
                return false;

            // Compare angular
            var res = IntervalInRadian;
            // Both angles must match within double.Epsilon, which in practice means only
            // bit-identical values compare equal; the range bounds are not compared.
            if (!(System.Math.Abs(res.HorizontalAngle - ra.IntervalInRadian.HorizontalAngle) < double.Epsilon))
                return false;
            res = IntervalInRadian;
            return System.Math.Abs(res.VerticalAngle - ra.IntervalInRadian.VerticalAngle) < double.Epsilon;
        }
        #endregion

	    /// <summary>
	    /// Angular resolution intervals
	    /// </summary>
	    protected SphericalAngles _resolutionMin;
		/// <summary>
		/// Angular resolution intervals
		/// </summary>
		protected SphericalAngles _resolutionMax;

		/// <summary>
		/// Angular resolution intervals and in which we store the current resolution value
		/// </summary>
		protected SphericalAngles _resolution;

    }
}

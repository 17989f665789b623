using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Representation of a time constraint resolution
    /// </summary>
    public class ResolutionTimeBased : IResolutionTimeBased
    {
        #region Constructors/Destructors

        /// <summary>
        /// Protected constructor for internal instantiation
        /// </summary>
        protected ResolutionTimeBased(TimeSpan timeLimitMin, TimeSpan timeLimitMax)
        {
            // TimeSpan comparison is used, so negative spans are allowed when the minimum passed
            // in is negative.
            _timeLimitMin = timeLimitMin;
            _timeLimitMax = timeLimitMax;
        }

        /// <summary>
        /// Protected constructor for internal instantiation
        /// </summary>
        protected ResolutionTimeBased()
        {
        }
        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public ResolutionType ResolutionType
        {
            get { return ResolutionType.TimeBased; }
        }
        #endregion

        #region IResolutionTimeBased Members

        /// <inheritdoc />
		public virtual TimeSpan TimeLimit
		{
			get { return _timeLimit; }
			set
			{
				//Check the assignment
				if (value < TimeLimitMin)
				{
					// With the parameterless constructor the range runs from TimeSpan.Zero to
					// TimeSpan.MaxValue, so only negative spans are rejected.
					throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
				}
				else if (value > TimeLimitMax)
				{
					throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
				}
				else
				{
					_timeLimit = value;
				}
			}
		}
        /// <inheritdoc />
        public virtual TimeSpan TimeLimitMin
        {
            get { return _timeLimitMin; }
        }
        /// <inheritdoc />
        public virtual TimeSpan TimeLimitMax
        {
            get { return _timeLimitMax; }
        }
        #endregion

        #region IEquatable<IScanResolution> Members

        /// <inheritdoc />
        public bool Equals(IScanResolution other)
        {
            // If parameter is null, false.
            if (other == null)
                return false;

            // If parameter cannot be cast, false.
            if (!(other is IResolutionTimeBased))
                return false;

            // TimeSpan equality is exact to the tick, so no tolerance is needed as for the
            // double-based resolutions.
            return TimeLimit == (other as IResolutionTimeBased).TimeLimit;
        }
        #endregion

		/// <summary>
		/// limit value for scan pattern definition or laser beam position on target, laser beam deflection or movement on target at high speed
		/// </summary>
		private readonly TimeSpan _timeLimitMin = TimeSpan.Zero;
		/// <summary>
		/// limit value for scan pattern definition or laser beam position on target, laser beam deflection or movement on target at high speed
		/// </summary>
		private readonly TimeSpan _timeLimitMax = TimeSpan.MaxValue;

		/// <summary>
		/// limit value for scan pattern definition or laser beam position on target, laser beam deflection or movement on target at high speed
		/// this value is set and modified
		/// </summary>
		private TimeSpan _timeLimit = TimeSpan.Zero;
    }
}

using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Representation of a Speed resolution
    /// </summary>
    public class ResolutionSpeed : IResolutionSpeed
    {
        #region Constructors/Destructors
		/// <summary>
		/// Protected constructor for internal instantiation
		/// </summary>
		protected ResolutionSpeed(double frequencyMin, double frequencyMax, double vspeedMin, double vspeedMax)
        {
            // The constructor does not check that each minimum is at or below its maximum; an
            // inverted range makes every assignment throw.
            _frequencyMin = frequencyMin;
            _frequencyMax = frequencyMax;
            _verticalSpeedMin = vspeedMin;
            _verticalSpeedMax = vspeedMax;
        }

        /// <summary>
        /// Protected constructor for internal instantiation
        /// </summary>
        protected ResolutionSpeed()
        {
        }
        #endregion

        #region IResolution Members

        /// <inheritdoc />
        public virtual ResolutionType ResolutionType
        {
            get { return ResolutionType.Speed; }
        }
        #endregion

        #region IResolutionSpeed Members

        /// <inheritdoc />
        public virtual double Frequency
        {
            get { return _frequency; }
            set
            {
                //Check the assignment
                if (value < FrequencyMin)
                {
                    // Defaults of 1.0 for frequency and 0.1 for vertical speed are not rechecked
                    // against bounds set in the constructor.
                    throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
                }
                else if (value > FrequencyMax)
                {
                    throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
                }
                else
                {
                    // Bounds are inclusive, so FrequencyMin and FrequencyMax themselves are valid.
                    _frequency = value;
                }
            }
        }

        /// <inheritdoc />
        public virtual double FrequencyMin
        {
            get { return _frequencyMin; }
        }
        
        /// <inheritdoc />
        public virtual double FrequencyMax
        {
            get { return _frequencyMax; }
        }
        

        /// <inheritdoc />
        public virtual double VerticalSpeed
        {
            get { return _verticalSpeed; }
            set
            {
                //Check the assignment
                if (value < VerticalSpeedMin)
                {
                    throw new System.ArgumentOutOfRangeException("value", "Lower than minimal value.");
                }
                else if (value > VerticalSpeedMax)
                {
                    throw new System.ArgumentOutOfRangeException("value", "Greater than maximal value.");
                }
                else
                {
                    _verticalSpeed = value;
                }
            }
        }

        /// <inheritdoc />
        public virtual double VerticalSpeedMin
        {
            get { return _verticalSpeedMin; }
        }
        /// <inheritdoc />
        public virtual double VerticalSpeedMax
        {
            get { return _verticalSpeedMax; }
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
            if ((other as IResolutionSpeed) == null)
                return false;

            // Check speed
            if (System.Math.Abs(Frequency - ((IResolutionSpeed)other).Frequency) < double.Epsilon)
            {
                // Equal only when both frequency and vertical speed match; the allowed ranges are
                // not compared.
                return System.Math.Abs(VerticalSpeed - ((IResolutionSpeed)other).VerticalSpeed) < double.Epsilon;

            }

            return false;
        }
        #endregion

		/// <summary>
		/// min value of Frequency
		/// </summary>
		private readonly double _frequencyMin;
		/// <summary>
		/// Frequency value
		/// </summary>
		protected double _frequency = 1.0;

		/// <summary>
		/// min vertical speed value
		/// </summary>
		private readonly double _verticalSpeedMin;
		/// <summary>
		/// vertical speed value
		/// </summary>
		protected double _verticalSpeed = 0.1;

		/// <summary>
		/// max value of Frequency
		/// </summary>
		private readonly double _frequencyMax = 100;
		/// <summary>
		/// max vertical speed value
		/// </summary>
		private readonly double _verticalSpeedMax = 100;
    }
}

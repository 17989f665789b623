using System;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Sets the minimal angle above the horizon which the rover uses to accept satellites in fixed and float position solutions.
    /// Angle above the horizon is dependent on the receiver hardware.
    /// </summary>
    public class SatelliteMaskParameterMinElevation : ISatelliteMaskParameterMinElevation
    {
        /// <summary>
        /// Sets the minimal angle above the horizon which the rover uses to accept satellites in fixed and float position solutions.
        /// Angle above the horizon is dependent on the receiver hardware.
        /// </summary>
        private double _minElevation;

        /// <summary>
        /// Initializes a new instance of the <see cref="SatelliteMaskParameterMinElevation"/> class.
        /// </summary>
        /// <param name="minElevationMinimum">Min elevation minimum.</param>
        /// <param name="minElevationMaximum">Max elevation maximum.</param>
        public SatelliteMaskParameterMinElevation(double minElevationMinimum, double minElevationMaximum)
        {
            // The limits are not compared, so a minimum above the maximum makes every later
            // assignment throw.
            MinElevationMinimum = minElevationMinimum;
            MinElevationMaximum = minElevationMaximum;
            // The start value is the minimum, which passes the setter's checks without going
            // through them.
            _minElevation = minElevationMinimum;
        }

        /// <summary>
        /// Gets the type of the SatelliteMaskParameter
        /// </summary>
        public SatelliteMaskParameterType Type
        {
            get { return SatelliteMaskParameterType.SatelliteMinimumElevation; }
        }

        /// <summary>
        /// Gets or sets the minimal angle above the horizon which the rover uses to accept satellites in fixed and float position solutions.
        /// Angle above the horizon is dependent on the receiver hardware.
        /// Unit: Degree.
        /// </summary>
        public virtual double MinElevation
        {
            get
            {
                return _minElevation;
            }
            set
            {
                // Both limits are inclusive; for limits 0 and 90, 0 and 90 are accepted and -1 is
                // refused.
                if (value < MinElevationMinimum)
                {
                    // A refused value leaves the previous elevation unchanged.
                    throw new ArgumentOutOfRangeException("value", string.Format("value must be bigger or equal to {0}", MinElevationMinimum));
                }
                
                // The upper check comes after the lower one, so a value below the minimum always
                // reports the lower limit.
                if (value > MinElevationMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("value must be smaller or equal to {0}", MinElevationMaximum));
                }

                // Only reached when the value lies within both limits.
                _minElevation = value;
            }
        }

        /// <summary>
        /// Gets the minimum MinElevation allowed.
        /// </summary>
        /// <value>
        /// The min elevation minimum.
        /// </value>
        public double MinElevationMinimum { get; private set; }

        /// <summary>
        /// Gets the maximum MinElevation allowed.
        /// </summary>
        /// <value>
        /// The min elevation maximum.
        /// </value>
        public double MinElevationMaximum { get; private set; }
    }
}

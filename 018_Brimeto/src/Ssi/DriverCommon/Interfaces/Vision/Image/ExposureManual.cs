using System;
using System.Diagnostics.Contracts;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary> Manual Exposure. </summary>
    public class ExposureManual : IExposureManual
    {
        /// <summary> Gets the exposure type. </summary>
        /// <value> The exposure type. </value>
        public ExposureType ExposureType
        {
            get { return ExposureType.Manual; }
        }

        /// <summary> Initializes a new instance of the <see cref="ExposureManual"/> class. </summary>
        /// <param name="defaultMilliSeconds"> The default milli seconds. </param>
        /// <param name="minExposureMilliseconds"> The minimum milli seconds. </param>
        /// <param name="maxExposureMilliseconds"> The maximum milli seconds. </param>
        public ExposureManual(double defaultMilliSeconds, double minExposureMilliseconds, double maxExposureMilliseconds)
        {
            // The limits are stored before the default, but the default is written to the field
            // directly and is never checked against them, so a default outside the range is kept
            // until the first set.
            MaxExposureMilliseconds = maxExposureMilliseconds;
            MinExposureMilliseconds = minExposureMilliseconds;
            _milliseconds = defaultMilliSeconds;
        }

        /// <summary> Exposure time overall in milliseconds. </summary>
        /// <value> The milli seconds. </value>
        public double Milliseconds
        {
            get { return _milliseconds; }
            set
            {
                // The bounds are inclusive: with a range of 1 to 100, both 1 and 100 are accepted,
                // while 0.5 or 100.5 throws.
                if (value < MinExposureMilliseconds)
                    throw new ArgumentOutOfRangeException("value", "Milliseconds must not be smaller than min exposure milliseconds.");

                // If the limits were passed in swapped, no value can satisfy both checks and every
                // set throws.
                if (value > MaxExposureMilliseconds)
                    throw new ArgumentOutOfRangeException("value", "Milliseconds must not be bigger than max exposure milli seconds.");

                _milliseconds = value;
            }
        }

        /// <summary> Gets the min exposure milliseconds. </summary>
        /// <value> The min exposure milliseconds. </value>
        public double MinExposureMilliseconds
        {
            get { return _minExposureMilliseconds; }
            // The limits can only be set by the constructor, so the allowed range is fixed for the
            // life of the instance.
            private set { _minExposureMilliseconds = value; }
        }

        /// <summary> Gets the max exposure milliseconds.</summary>
        /// <value> The max exposure milliseconds. </value>
        public double MaxExposureMilliseconds
        {
            get { return _maxExposureMilliseconds; }
            private set { _maxExposureMilliseconds = value; }
        }

        private double _milliseconds;
        private double _minExposureMilliseconds;
        private double _maxExposureMilliseconds;
    }
}

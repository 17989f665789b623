using System;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
    /// <summary>
    /// MockBase implementation of SsiPressureBase.
    /// </summary>
    public class SsiPressure : SsiPressureBase
    {
        private readonly MockSensorBase _sensor;

        /// <summary>
        /// Constructor for SsiPressure.
        /// </summary>
        /// <param name="sensor">Sensor for which this pressure was created.</param>
        public SsiPressure(MockSensorBase sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override double GetPressure()
        {
            _sensor.ThrowSensorErrors(true);
	        // Uniform in [950, 1050): NextDouble in [0, 1) is shifted to [-0.5, 0.5) and scaled by
	        // 100. A new Random is made per call, so calls close together in time can return the
	        // same value.
	        return (new Random().NextDouble() - 0.5)*100 + 1000;
        }
    }
}

using System;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
    /// <summary>
    /// Represents the temperature feature used by the sample instrument.
    /// </summary>
    public class SsiTemperature : SsiTemperatureBase
    {
        private readonly MockSensorBase sensor;

        /// <summary>
        /// Instantiates a new instance of the
        /// <see cref="SsiTemperature"/> class.
        /// </summary>
        /// <param name="sensor">The sensor the properties are meant for.</param>
        public SsiTemperature(MockSensorBase sensor)
        {
            this.sensor = sensor;
        }

        /// <summary>
        /// Get the temperature.
        /// </summary>
        /// <returns>The temperature in Centigrade.</returns>
        public override double GetTemperature()
        {
            this.sensor.ThrowSensorErrors(true);

            // A new Random per call is seeded from the clock, so calls in quick succession can
            // return the same value.
            var r = new Random();
            // NextDouble is in [0, 1), so the result lies in [19, 21); for example 0.75 gives
            // (0.25 * 2) + 20 = 20.5.
            return (((r.NextDouble() - 0.5) * 2.0) + 20.0);
        }
    }
}

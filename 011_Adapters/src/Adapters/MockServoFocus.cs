/*
 * Mock servo focus that only checks the sensor's error state and validates the requested focus
 * distance.
 */
namespace Adapters
{
    using System;
    using Brimeto.Ssi;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
    using Brimeto.Ssi.Driver.MockTotalStation;

    internal class MockServoFocus : SsiServoFocusBase
    {
        private readonly MockSensor sensor;

        public MockServoFocus(MockSensor sensor)
        {
            this.sensor = sensor;
        }

        /// <summary>
        /// Sensor errors are checked first. A distance of zero or below, such as 0.0 or -1.5,
        /// throws ArgumentOutOfRangeException, and a positive value returns with no further effect.
        /// </summary>
        public override void SetFocusDistance(double slopeDistance)
        {
            this.sensor.ThrowSensorErrors();
            if (0.0 >= slopeDistance)
            {
                throw new ArgumentOutOfRangeException("slopeDistance", "Slope distance must not be negative.");
            }
        }
    }
}

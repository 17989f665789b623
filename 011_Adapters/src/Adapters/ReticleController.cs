/*
 * Holds a reticle brightness level in memory for the mock total station, starting at 0. Reads
 * return it after a sensor error check. Writes check the 0–100 range, then check sensor errors,
 * wait, and store the value.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockTotalStation;

namespace Adapters
{
    /// <summary>
    /// Reticle of the mock total station.
    /// </summary>
    internal class ReticleController : SsiReticleBase
    {
        private readonly MockSensor _sensor;
        private int _brightnessLevel;

        /// <summary>
        /// Sets a new <see cref="MockSensor"/> instance into the synchronized reticle.
        /// </summary>
        /// <param name="sensor">Sensor.</param>
        public ReticleController(MockSensor sensor)
        {
            _brightnessLevel = 0;
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override int GetReticleBrightness()
        {
            // Reads pass true to the error check, while the setter uses the call without an
            // argument.
            _sensor.ThrowSensorErrors(true);
            return _brightnessLevel;
        }

        /// <inheritdoc />
        public override void SetReticleBrightness(int level)
        {
            // The range checks come before the sensor check and the delay, so a value such as 101
            // fails at once; 0 and 100 are both accepted.
            if (level < 0)
                throw new System.ArgumentOutOfRangeException(nameof(level), "Level must not be negative.");

            if (level > 100)
                throw new System.ArgumentOutOfRangeException(nameof(level), "Level must not be greater than 100.");

            _sensor.ThrowSensorErrors();
            MockSimulatorBase.WaitTimeOut(500);
            _brightnessLevel = level;
        }
    }
}

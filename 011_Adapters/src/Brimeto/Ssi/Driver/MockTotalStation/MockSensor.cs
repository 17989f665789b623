/*
 * Sets up a simulated total-station sensor from a driver and a simulator, and supplies the feature
 * objects it offers. The simulator is passed to the base constructor and also kept in this class's
 * own property. Every feature object receives this sensor.
 */
using System.Collections.Generic;
using Adapters;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockBase.Features;
using Brimeto.Ssi.Driver.MockTotalStation.Features;

namespace Brimeto.Ssi.Driver.MockTotalStation
{
    public class MockSensor : MockSensorBase
    {
        /// <summary>
        /// Construct a mock sensor. The driver has the license.
        /// Use driver.Configure() to configure the sensor and connect to it.
        /// </summary>
        internal MockSensor(MockDriverBase driver, MockSimulator simulator) : base(driver, simulator)
        {
            // The same simulator reference given to the base is kept here, so code holding this
            // sensor can reach it through Simulator.
            this.Simulator = simulator;
        }

        private MockSimulator _simulator;
        /// <summary>
        /// The setter is private and is only called in the constructor.
        /// </summary>
        public MockSimulator Simulator { get => _simulator; private set => _simulator = value; }

        #region Sensor Implementation
        /// <summary>
        /// Because this is an iterator, each enumeration builds a fresh set of feature objects, in
        /// the order listed.
        /// </summary>
        protected override IEnumerable<ISsiInterface> CreateInterfaces()
        {
            yield return new SsiSensorProperties(this);

            yield return new SsiTemperature(this);
            yield return new SsiPressure(this);
            yield return new SsiPpmCorrectionParameter(this);
            yield return new SsiPower(this);

            yield return new SsiStatusLight(this);

            yield return new SimulatedTargetProvider(this);
            yield return new SensorMeasurement(this);
            yield return new IdleAnglesProvider(this);
            yield return new SsiServo(this);
            yield return new MockServoFocus(this);
            yield return new FaceAdapter(this);
            yield return new SsiJoystick(this);
            yield return new SimulatedTrackLight(this);
            yield return new ReticleController(this);
            yield return new SsiTiltCompensator(this);
            yield return new MockSearch(this);
            yield return new SimulatedTracking(this);
            yield return new SsiTilt(this);
            yield return new CalibrationHost(this);
            yield return new SsiHorizontalAngleAdjustment(this);
        }
        #endregion

    }
}

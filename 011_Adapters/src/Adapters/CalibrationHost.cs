using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Driver.MockTotalStation;
using Brimeto.Ssi.Driver.MockTotalStation.Features;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi;

namespace Adapters
{
    /// <summary>
    /// ISsiCalibration implementation.
    /// </summary>
    internal class CalibrationHost : SsiCalibrationBase
    {
        /// <summary>
        /// Sensor associated with the driver.
        /// </summary>
        private readonly MockSensor mockSensor;
        /// <summary>
        /// Autolock calibration object.
        /// </summary>
        private Brimeto.Ssi.Driver.MockTotalStation.Features.AutolockCalibration autolockCalibration;

        /// <summary>
        /// Default constructor. Initializes all member variables.
        /// </summary>
        /// <param name="sensor">The sensor this driver is associated with.</param>
        public CalibrationHost(MockSensor sensor)
            : base()
        {
            // Kept so later members can reach the sensor, though the shown code never reads it
            // again.
            mockSensor = sensor;
            // Passes this host to the calibration so it can report back through the base class;
            // the single instance is reused on every enumeration of Calibrations.
            this.autolockCalibration = new Brimeto.Ssi.Driver.MockTotalStation.Features.AutolockCalibration(sensor, this);
        }

        /// <summary>
        /// A list of calibrations supported by the driver.
        /// </summary>
        protected override IEnumerable<CalibrationContainer> Calibrations
        {
            get
            {
                // Only autolock calibration is offered, so callers enumerating Calibrations always
                // see exactly one entry.
                yield return this.autolockCalibration;
            }
        }
    }
}

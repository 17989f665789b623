using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.Driver.MockTotalStation.Features
{
    /// <summary>
    /// Horizontal angle offset feature backed by the simulator; the value is stored there and read
    /// back unchanged.
    /// </summary>
    public class SsiHorizontalAngleAdjustment : SsiHorizontalAngleAdjustmentBase
    {
        /// <summary>
        /// Sensor connection object.
        /// </summary>
        private readonly MockSensor sensor;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">The sensor this driver is associated with.</param>
        public SsiHorizontalAngleAdjustment(MockSensor sensor)
        {
            // The sensor gives both the error checks and the simulator that holds the offset.
            this.sensor = sensor;
        }

        #region ISsiAngleAdjustment Members

        /// <summary>
        /// Set the Horizontal Angle Offset on the instrument
        /// </summary>
        /// <param name="horizontalAngleOffset">The offset to apply to the HA based on the calibration.</param>
        public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            // Checked first so an injected sensor error leaves the previous offset in place.
            this.sensor.ThrowSensorErrors();
            // Any double is passed through, with no range limit or angle wrap in this method.
            this.sensor.Simulator.SetHorizontalAngleAdjustment(horizontalAngleOffset);
        }

        /// <summary>
        /// Get the HA Offset
        /// </summary>
        /// <returns>The offset to apply to the HA based on the calibration.</returns>
        public override double GetHorizontalAngleOffset()
        {
            // Reads can fail the same way as writes, so callers must handle sensor errors on both.
            this.sensor.ThrowSensorErrors();
            return this.sensor.Simulator.GetHorizontalAngleAdjustment();
        }

        #endregion
    }
}

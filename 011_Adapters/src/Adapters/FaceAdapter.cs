using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Driver.MockTotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Adapters
{
    /// <summary>
    /// Ssi Face implementation.
    /// </summary>
    internal class FaceAdapter : SsiFaceBase
    {
        /// <summary>
        /// Sensor connection object.
        /// </summary>
        private readonly MockSensor mockSensor;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor">The sensor this driver is associated with.</param>
        public FaceAdapter(MockSensor sensor)
        {
            mockSensor = sensor;
        }

        #region ISsiFace Members

        /// <summary>
        /// Returns a list of instrument faces supported by this driver.
        /// </summary>
        /// <returns>A list of instrument faces.</returns>
        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            // Both faces are always listed; the driver does not check whether the simulated
            // instrument can actually turn.
            yield return InstrumentFace.Face1;
            yield return InstrumentFace.Face2;
        }

        /// <summary>
        /// Gets the current face of the instrument.
        /// </summary>
        /// <returns>The instrument face.</returns>
        public override InstrumentFace GetFace()
        {
            // Unlike ChangeFace, this passes true to ThrowSensorErrors, so a read of the face may
            // treat simulated sensor errors differently from a command.
            mockSensor.ThrowSensorErrors(true);
            // Anything other than Face1 on the simulator is reported as Face2; there is no third
            // or unknown state.
            return mockSensor.Simulator.IsInstrumentOnFace1() ? InstrumentFace.Face1 : InstrumentFace.Face2;
        }

        /// <summary>
        /// Change the instrument's face.
        /// </summary>
        public override void ChangeFace()
        {
            // Errors are raised before the simulator moves, so a failing call leaves the face
            // unchanged.
            mockSensor.ThrowSensorErrors();
            mockSensor.Simulator.ChangeFace();
        }

        #endregion
    }
}

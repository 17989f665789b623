using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Driver.MockTotalStation.Features
{
    /// <summary>
    /// Mock sensor autolock calibration.
    /// </summary>
    public partial class AutolockCalibration : Interfaces.TotalStation.Calibration.AutolockCalibration
    {
        /// <summary>
        /// Sensor instance for calibration.
        /// </summary>
        private readonly MockSensor sensor;
        /// <summary>
        /// Calibration base instance for calibration.
        /// </summary>
        private readonly SsiCalibrationBase calibrationBase;
        /// <summary>
        /// Calibration runner instance for calibration.
        /// </summary>
        private readonly CalibrationRunner calibrationRunner;

        #region ICalibrationContainer Members

        /// <summary>
        /// Lists the parameter types supported by the driver.
        /// </summary>
        /// <returns>An Enumeration of the parameters supported by the driver.</returns>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Yields nothing, so callers find no parameter types; CreateParameter always throws
            // for the same reason.
            yield break;
        }

        /// <summary>
        /// Lists the calibration requirement types supported by the driver.
        /// </summary>
        /// <returns>An Enumeration of the calibration requirements supported by the driver.</returns>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            // Empty on purpose to match GetCalibrationRequirement, which rejects every type.
            yield break;
        }

        /// <summary>
        /// Gets the requirements for calibration given a calibration type.
        /// </summary>
        /// <param name="type">The type of calibration requirement being requested.</param>
        /// <returns>The calibration requirement for the given type.</returns>
        /// <exception cref="Exception">If the calibration requirement is not supported then an exception is thrown.</exception>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Every requirement type is rejected, since none are listed as supported.
            throw new NotSupportedException("Calibration Requirement type is not supported");
        }

        /// <summary>
        /// Gets the requirements for calibration given a calibration type.
        /// </summary>
        /// <param name="type">The type of calibration requirement being requested.</param>
        /// <param name="parameters">The Calibration Parameters collected so far.</param>
        /// <returns>The calibration requirement for the given type.</returns>
        /// <exception cref="Exception">If the calibration requirement is not supported then an exception is thrown.</exception>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // Calling the method without parameters to simulate ignoring them
            return this.GetCalibrationRequirement(type);
        }

        /// <summary>
        /// Creates a default calibration parameter based on the type given.
        /// </summary>
        /// <param name="type">The type of calibration parameter being requested.</param>
        /// <returns>The calibration parameter for the given type.</returns>
        /// <exception cref="NotSupportedException">If the calibration parameter is not supported then an exception is thrown.</exception>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Always throws, since ListSupportedParameterTypes yields no types that could be
            // created.
            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        #endregion

        #region IAsyncHandler Members

        /// <summary>
        /// Called when the asynchronous method started by RunCalibrationAsync has completed.  This call will be blocked until the async operation has completed.
        /// </summary>
        /// <param name="asyncResult">The result of the asynchronous operations.</param>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Blocks until the run finishes and, through AsyncHelper, rethrows any error raised
            // while it ran.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Result step: always returns a single collimation error of zero on both axes, whatever
        /// parameters were collected.
        /// </summary>
        private IEnumerable<ICalibrationResult> CalculateResults(IEnumerable<ICalibrationParameter> parameters)
        {
            // Zeros make the simulated instrument look perfectly collimated, so any correction
            // applied from it leaves angles unchanged.
            yield return new CalibrationResultCollimationError(0, 0);
        }

        #endregion

        /// <summary>
        /// Returns all the steps in the calibration.
        /// </summary>
        public override IEnumerable<ICalibrationStep> Steps
        {
            // The steps belong to the runner, so their order and pauses are decided there, not
            // here.
            get { return this.calibrationRunner.Steps; }
        }

        /// <summary>
        /// Step that turns the instrument to the other face; the parameters are ignored, and errors
        /// from the simulator are not checked first.
        /// </summary>
        private void ChangeFace(IEnumerable<ICalibrationParameter> p)
        {
            // Changes face each time it runs, so an even number of runs returns the instrument to
            // where it started.
            sensor.Simulator.ChangeFace();
        }
    }
}

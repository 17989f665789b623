/*
 * Turns a caller-supplied delegate into an automatic calibration step. Prepare does nothing, and
 * after confirmation RunAction passes the materialized parameters straight to the delegate. The
 * AutomaticAction value is only stored and exposed.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
    {
        private readonly Action<IEnumerable<ICalibrationParameter>> _action;

        public CalibrationStepAutomatic(AutomaticAction automaticAction, Action<IEnumerable<ICalibrationParameter>> action) : base(CalibrationStepType.Automatic)
        {
            AutomaticAction = automaticAction;
            _action = action;
        }


        public AutomaticAction AutomaticAction { get; private set; }

        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            _action(parameters);
        }

        /// <summary>
        /// There is nothing to prepare, so Run moves straight on to WaitingForConfirmation.
        /// </summary>
        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
        }
    }
}

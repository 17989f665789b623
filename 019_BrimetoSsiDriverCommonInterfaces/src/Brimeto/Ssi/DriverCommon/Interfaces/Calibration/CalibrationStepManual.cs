/*
 * Defines a manual calibration step that stores and exposes its ManualAction value and can take an
 * optional delegate to run after confirmation. Without a delegate, a confirmed run passes through
 * Running straight to CalibrationFinished.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {

        /// <summary>
        /// The single-argument constructor keeps this no-op; the two-argument constructor replaces
        /// it with whatever delegate is passed.
        /// </summary>
        private readonly Action<IEnumerable<ICalibrationParameter>> _action = p => { }; // fallback if no action is supplied 

        public CalibrationStepManual(ManualAction manualAction) : base(CalibrationStepType.Manual)
        {
            ManualAction = manualAction;
        }

        public CalibrationStepManual(ManualAction manualAction, Action<IEnumerable<ICalibrationParameter>> action) : base(CalibrationStepType.Manual)
        {
            ManualAction = manualAction;
            _action = action;
        }

        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            _action(parameters);
        }

        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
        }

        public ManualAction ManualAction { get; private set; }
    }
}

using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public partial class CalibrationRunner
    {
          /// <summary>
        /// A handler that indicates that the state of a <see cref="ICalibrationStep"/> has changed.
        /// </summary>
        /// <param name="step">The <see cref="ICalibrationStep"/> that has been changed.</param>
        public delegate void OnCalibrationChangedDelegate(ICalibrationStep step);


        private readonly ICalibrationStep[] _machineCalibrationSteps;
        private readonly OnCalibrationChangedDelegate _calibrationChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRunner"/> class.
        /// </summary>
        /// <param name="handler">A handler for events.</param>
        /// <param name="steps">The steps that need to be executed for the runner.</param>
        public CalibrationRunner(OnCalibrationChangedDelegate handler, params ICalibrationStep[] steps )
        {
            _machineCalibrationSteps = steps;
            _calibrationChanged = handler;
        }

        /// <summary>
        /// Gets the steps of the runner.
        /// </summary>
        /// <value>
        /// The steps.
        /// </value>
        public IEnumerable<ICalibrationStep> Steps
        {
            get { return _machineCalibrationSteps; }
        }

        /// <summary>
        /// Runs all steps of the runner.
        /// </summary>
        /// <param name="parameters">The parameters that can be used for the steps.</param>
        /// <returns>The state after execution.</returns>
        /// <exception cref="System.Exception">An error occured. Reset is required.</exception>
        public CalibrationState RunSteps(ICalibrationParameter[] parameters)
        {
            Reset();
            // With no steps the loop body never runs, so the result stays CalibrationFinished.
            var result = CalibrationState.CalibrationFinished ;

            try
            {
                // run all states.
                foreach (var step in _machineCalibrationSteps)
                {
                    // Only steps derived from CalibrationStep can be run, because Run and
                    // StateChanged are reached through this type.
                    var calibrationStep = (CalibrationStep) step;
                    // The handler is attached only while this step runs, so listeners hear from
                    // the current step alone.
                    calibrationStep.StateChanged += StateChanged;
                    result = calibrationStep.Run(parameters);
                    calibrationStep.StateChanged -= StateChanged;

                    // The loop stops at the first step that does not finish. For example, if step
                    // 2 of 4 is canceled, steps 3 and 4 never run and CalibrationCanceled is
                    // returned.
                    if (result != CalibrationState.CalibrationFinished)
                    {
                        break;
                    }
                }
            }
            catch
            {
                // On any exception Reset runs before the rethrow, so the caller still gets the
                // original exception.
                Reset();
                throw;
            }

            // Any outcome other than finished also triggers Reset before returning.
            if (result != CalibrationState.CalibrationFinished)
            {
                Reset();
            }
            return result;
        }

        /// <summary>
        /// Runs a single step.
        /// </summary>
        /// <param name="calibrationStep">The step to execute.</param>
        /// <param name="parameters">The parameters that <see cref="CalibrationStep"/> can use.</param>
        /// <returns>The state after execution.</returns>
        public CalibrationState RunSingleStep(CalibrationStep calibrationStep, ICalibrationParameter[] parameters)
        {
            Reset();
            var result = CalibrationState.CalibrationFinished;
            try
            {
                // As in RunSteps, the handler is attached only for the duration of this one step.
                calibrationStep.StateChanged += StateChanged;
                result = calibrationStep.Run(parameters);
                calibrationStep.StateChanged -= StateChanged;
            }
            catch
            {
                Reset();
                throw;
            }

            if (result != CalibrationState.CalibrationFinished)
            {
                Reset();
            }
            return result;
        }

        private void StateChanged(object sender, CalibrationStateChangedEventArgs e )
        {
            // Listeners receive the step itself rather than the event args, and read its State for
            // details.
            _calibrationChanged((ICalibrationStep)sender );
        }
    }
}

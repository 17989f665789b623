using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    public class CalibrationRunnerTests
    {
        /// <summary>
        /// Records state reports and action runs in the order they happen.
        /// </summary>
        private readonly List<string> _log = new List<string>();

        /// <summary>
        /// A runner whose user answers every step waiting for confirmation with the given answer.
        /// </summary>
        private CalibrationRunner Runner(Action<ICalibrationStep> answer, params ICalibrationStep[] steps)
        {
            return new CalibrationRunner(step =>
            {
                // Called on every state change of a step, logged as "Action:State".
                _log.Add(((CalibrationStepAutomatic)step).AutomaticAction + ":" + step.State);
                if (step.State == CalibrationState.WaitingForConfirmation)
                {
                    answer(step);
                }
            }, steps);
        }

        private CalibrationStepAutomatic Step(AutomaticAction name, Action<CalibrationStepAutomatic> action = null)
        {
            CalibrationStepAutomatic step = null;
            // The lambda reads step when it runs, after the assignment, so the action receives the
            // step itself.
            step = new CalibrationStepAutomatic(name, p => { _log.Add(name + " ran"); if (action != null) action(step); });
            return step;
        }

        [Fact]
        public void ConfirmedStepsRunInOrderAndReportProgressOnlyWhileRunning()
        {
            var progressAllowed = false;
            var measure = Step(AutomaticAction.Measure, s => progressAllowed = s.OnProgress(50));
            var apply = Step(AutomaticAction.ApplyResults);

            var result = Runner(s => s.Confirm(), measure, apply).RunSteps(new ICalibrationParameter[0]);

            Assert.Equal(CalibrationState.CalibrationFinished, result);
            // Measure reports Running a second time because its action calls OnProgress(50).
            // ApplyResults reports no progress, so Running appears only once for it.
            Assert.Equal(new[]
            {
                "Measure:Preparing", "Measure:WaitingForConfirmation", "Measure:Running", "Measure ran", "Measure:Running", "Measure:CalibrationFinished",
                "ApplyResults:Preparing", "ApplyResults:WaitingForConfirmation", "ApplyResults:Running", "ApplyResults ran", "ApplyResults:CalibrationFinished"
            }, _log);
            Assert.True(progressAllowed);
            // Once the step has finished, reporting progress throws.
            Assert.Throws<InvalidOperationException>(() => measure.OnProgress(10));
        }

        [Fact]
        public void ACanceledStepStopsTheRunAndResetsEveryStep()
        {
            var measure = Step(AutomaticAction.Measure);
            var apply = Step(AutomaticAction.ApplyResults);

            // Cancelling at the first confirmation means no action runs, including the later
            // step's.
            var result = Runner(s => s.Cancel(), measure, apply).RunSteps(new ICalibrationParameter[0]);

            Assert.Equal(CalibrationState.CalibrationCanceled, result);
            Assert.DoesNotContain("Measure ran", _log);
            Assert.DoesNotContain("ApplyResults ran", _log);
            Assert.Equal(CalibrationState.CalibrationReset, measure.State);
            Assert.Equal(CalibrationState.CalibrationReset, apply.State);
        }

        [Fact]
        public void AFailingActionResetsTheStepsAndReachesTheCaller()
        {
            var measure = Step(AutomaticAction.Measure, s => { throw new TimeoutException("no target"); });
            var runner = Runner(s => s.Confirm(), measure);

            // The action's exception reaches the caller unwrapped, and the step has already been
            // reset by then.
            Assert.Throws<TimeoutException>(() => runner.RunSteps(new ICalibrationParameter[0]));
            Assert.Equal(CalibrationState.CalibrationReset, measure.State);
        }
    }
}

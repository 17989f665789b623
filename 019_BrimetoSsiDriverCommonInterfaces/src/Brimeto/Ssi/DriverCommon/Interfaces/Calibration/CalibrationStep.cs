/*
 * Runs one calibration step as a state machine and reports each change through the StateChanged
 * event. Run enters Preparing and calls the subclass's Prepare, then blocks in
 * WaitingForConfirmation until Confirm or Cancel is called from another thread. After confirmation
 * it enters Running and calls RunAction, then ends in CalibrationFinished, CalibrationCanceled or
 * CalibrationReset. While RunAction runs, the subclass can call OnProgress to publish progress and
 * learn whether a cancel was asked for. The confirm and cancel flags stay set after a run, so
 * Reset has to be called before the step can wait for confirmation again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public abstract class CalibrationStep : ICalibrationStep
    {
        /// <summary>
        /// Set by Confirm and read by Run's wait loop; only Reset clears it, so a later Run without
        /// Reset skips the wait.
        /// </summary>
        private bool _confirm;
        private bool _cancel;

        /// <summary>
        /// The no-op default lets Cancel call the action without a null check until SetCancelAction
        /// replaces it.
        /// </summary>
        private Action _cancelAction = () => { };

        /// <summary>
        /// Backing delegate for StateChanged, changed without locks by the accessors below and read
        /// once per raise through ?.Invoke.
        /// </summary>
        private EventHandler<CalibrationStateChangedEventArgs> _stateChanged;

        protected CalibrationStep(CalibrationStepType type)
        {
            Type = type;
            // This Reset raises StateChanged before any handler can be attached, so its only
            // effect is to start the step in CalibrationReset.
            Reset();
        }
        public virtual CalibrationState State { get; private set; }
        public CalibrationStepType Type { get; private set; }

        public void Reset()
        {
            _confirm = false;
            _cancel = false;
            SetState(CalibrationState.CalibrationReset);
        }

        public virtual void Confirm()
        {
            _confirm = true;
        }

        public virtual void Cancel()
        {
            // The cancel action runs only while the step is preparing or running; during
            // WaitingForConfirmation the flag alone ends the wait loop.
            if (State == CalibrationState.Running || State == CalibrationState.Preparing)
            {
                _cancelAction();
            }
            _cancel = true;
        }

        public void SetCancelAction(Action cancelAction)
        {
            _cancelAction = cancelAction;
        }

        public virtual event EventHandler<CalibrationStateChangedEventArgs> StateChanged
        {
            add
            {
                // Compare-and-swap loop: combine with a snapshot and retry with the value
                // CompareExchange returns if another thread changed _stateChanged in between, so
                // no concurrent subscription is lost.
                var handler = _stateChanged;
                EventHandler<CalibrationStateChangedEventArgs> assumedHandler;
                do
                {
                    assumedHandler = handler;
                    var newHandler = System.Delegate.Combine(assumedHandler, value) as EventHandler<CalibrationStateChangedEventArgs>;
                    handler = System.Threading.Interlocked.CompareExchange(ref _stateChanged, newHandler, assumedHandler);
                } while (assumedHandler != handler);
            }

            remove
            {
                var handler = _stateChanged;
                EventHandler<CalibrationStateChangedEventArgs> assumedHandler;
                do
                {
                    assumedHandler = handler;
                    var newHandler = System.Delegate.Remove(assumedHandler, value) as EventHandler<CalibrationStateChangedEventArgs>;
                    handler = System.Threading.Interlocked.CompareExchange(ref _stateChanged, newHandler, assumedHandler);
                } while (assumedHandler != handler);
            }
        }

        protected abstract void RunAction(IEnumerable<ICalibrationParameter> parameters);
        protected abstract void Prepare(IEnumerable<ICalibrationParameter> parameters);

        public CalibrationState Run(IEnumerable<ICalibrationParameter> parameters)
        {
            SetState(CalibrationState.Preparing);
            // Materialize the parameters once so that Prepare and RunAction get the same array and
            // a lazy sequence is not enumerated twice.
            var enumerable = parameters as ICalibrationParameter[] ?? parameters.ToArray();
            Prepare(enumerable);
            SetState(CalibrationState.WaitingForConfirmation);
            // Blocks the calling thread, so Confirm or Cancel must come from another thread or
            // this loop never ends.
            while (!_confirm && !_cancel)
            {
                Thread.Sleep(50);
            }
            if (_cancel)
            {
                SetState(CalibrationState.CalibrationCanceled);
            }
            if (_confirm)
            {
                SetState(CalibrationState.Running);
                try
                {
                    RunAction(enumerable);
                }
                catch (Exception)
                {
                    // Before rethrowing, the state shows whether a cancel had been asked for, so
                    // listeners see the step end as Canceled rather than Reset.
                    SetState(_cancel
                        ? CalibrationState.CalibrationCanceled
                        : CalibrationState.CalibrationReset);
                    throw;
                }
                SetState(CalibrationState.CalibrationFinished);
            }
            return State;
        }

        public bool OnProgress(int progress)
        {
            // Progress is valid only inside RunAction, because Run sets Running just before
            // calling it.
            if (State != CalibrationState.Running)
            {
                throw new InvalidOperationException("Progress only allowed in running state.");
            }
            _stateChanged?.Invoke(this, new CalibrationStateChangedEventArgs(State, progress));
            // Returns false once Cancel has been called, so RunAction can stop early.
            return !_cancel;
        }
        private void SetState(CalibrationState state)
        {
            int progress;
            // Terminal states report 100 and every other state reports 0: CalibrationCanceled
            // gives 100 and Preparing gives 0.
            switch (state)
            {
                case CalibrationState.CalibrationFinished:
                case CalibrationState.CalibrationCanceled:
                    progress = 100;
                    break;
                default:
                    progress = 0;
                    break;
            }
            // State is assigned before the event is raised so that handlers reading the sender's
            // State see the new value.
            State = state;
            _stateChanged?.Invoke(this, new CalibrationStateChangedEventArgs(state, progress));
        }

        /// <summary>
        /// Sets the state of the step directly. This should never be used.
        /// </summary>
        /// <param name="state">The state of the step.</param>
        public void InjectState(CalibrationState state)
        {
            SetState(state);
        }
    }
}

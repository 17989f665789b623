using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Base of a calibration: its steps, parameters and requirements, and how to run it.
    /// </summary>
    public abstract class CalibrationContainer
    {
        /// <summary>
        /// Gets the type of the calibration.
        /// </summary>
        public abstract CalibrationType Type { get; }

        /// <summary>
        /// Gets the steps of the calibration, in the order they run.
        /// </summary>
        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        /// <summary>
        /// Occurs when a step of the calibration changes.
        /// </summary>
        public virtual event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        /// <summary>
        /// Lists the parameter types the calibration supports.
        /// </summary>
        /// <returns>The supported parameter types.</returns>
        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// Creates a parameter of the given type with its default value.
        /// </summary>
        /// <param name="type">The parameter type.</param>
        /// <returns>The new parameter.</returns>
        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        /// <summary>
        /// Checks whether the calibration supports a parameter type.
        /// </summary>
        /// <param name="type">The parameter type.</param>
        /// <returns>True if <see cref="ListSupportedParameterTypes"/> lists the type.</returns>
        public bool IsSupported(CalibrationParameterType type)
        {
            return ListSupportedParameterTypes().Contains(type);
        }

        /// <summary>
        /// Lists the requirement types of the calibration.
        /// </summary>
        /// <returns>The supported requirement types.</returns>
        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        /// <summary>
        /// Gets the requirement of the given type, before any parameter is collected.
        /// </summary>
        /// <param name="type">The requirement type.</param>
        /// <returns>The requirement.</returns>
        public virtual ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            return GetCalibrationRequirement(type, new ICalibrationParameter[0]);
        }

        /// <summary>
        /// Gets the requirement of the given type, given the parameters collected so far.
        /// </summary>
        /// <param name="type">The requirement type.</param>
        /// <param name="parameters">The parameters collected so far.</param>
        /// <returns>The requirement.</returns>
        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Gets the requirement of the given type as its specific type, given the parameters collected so far.
        /// </summary>
        /// <typeparam name="TCalibrationRequirement">Type of the requirement.</typeparam>
        /// <param name="type">The requirement type.</param>
        /// <param name="parameters">The parameters collected so far.</param>
        /// <returns>The requirement.</returns>
        public TCalibrationRequirement GetCalibrationRequirement<TCalibrationRequirement>(CalibrationRequirementType<TCalibrationRequirement> type, IEnumerable<ICalibrationParameter> parameters) where TCalibrationRequirement : ICalibrationRequirement
        {
            return (TCalibrationRequirement)GetCalibrationRequirement((CalibrationRequirementType)type, parameters);
        }

        /// <summary>
        /// Runs the calibration and blocks until it has finished.
        /// </summary>
        /// <param name="parameters">The parameters of the calibration.</param>
        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Asynchronous version: runs the calibration (<see cref="RunCalibrationBlocking"/>) on a worker thread.
        /// </summary>
        /// <param name="parameters">The parameters of the calibration.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        public virtual IAsyncResult BeginRunCalibration(IEnumerable<ICalibrationParameter> parameters, AsyncCallback callback, object state)
        {
            var task = new Task(s => RunCalibrationBlocking(parameters), state);
            if (callback != null)
            {
                task.ContinueWith(t => callback(t), TaskContinuationOptions.ExecuteSynchronously);
            }

            task.Start(TaskScheduler.Default);
            return task;
        }

        /// <summary>
        /// Waits for the calibration started by <see cref="BeginRunCalibration"/> to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        public abstract void EndRunCalibration(IAsyncResult asyncResult);

        /// <summary>
        /// Raises <see cref="CalibrationStepChanged"/> for a step.
        /// </summary>
        /// <param name="step">The step that has changed.</param>
        protected virtual void OnCalibrationStepChanged(ICalibrationStep step)
        {
            var handler = CalibrationStepChanged;
            if (handler != null)
            {
                handler(this, new CalibrationStepChangedEventArgs(step));
            }
        }
    }
}

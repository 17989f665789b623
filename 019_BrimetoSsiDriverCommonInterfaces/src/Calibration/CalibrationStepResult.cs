namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.Calibration;

    // Generic Steps can be used multiple times in a sequence
    // If there are many results to report try using one of the derived ICalibrationStepResult implementations
    /// <summary>
    /// Generic step that can be used multiple times in a <see cref="ICalibrationSequence"/>.
    /// </summary>
    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        /// <summary>
        /// Called once per Prepare with the step's parameters; its returned sequence is
        /// materialized there, so a lazy query inside the delegate runs exactly once per
        /// preparation.
        /// </summary>
        private readonly Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>> actionResult;

        /// <summary>
        /// Starts as an empty list so HasCalibrationResult returns false and both
        /// GetCalibrationResult overloads return null before Prepare has run.
        /// </summary>
        private IEnumerable<ICalibrationResult> calibrationResults = new List<ICalibrationResult>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationStepResult"/> class.
        /// </summary>
        /// <param name="getResultsAction">The action that gets transformed into a sequence of <see cref="ICalibrationResult"/>.</param>
        public CalibrationStepResult(Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>> getResultsAction)
            : base(CalibrationStepType.Result)
        {
            // Stored without a null check; a null delegate only fails later, with a
            // NullReferenceException in Prepare.
            this.actionResult = getResultsAction;
        }

        /// <summary>
        /// Prepares the <see cref="CalibrationStep"/> by setting the inputs and resolves the <see cref="ICalibrationResult"/> sequence with the provided action (on construction).
        /// </summary>
        /// <param name="parameters">The parameters that are expected by the implementation to run the action successfully.</param>
        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
            // run and list possible result here immutably for result query
            this.calibrationResults = this.actionResult(parameters).ToList();
        }

        /// <summary>
        /// Checks if the requested <see cref="CalibrationResultType"/> exists within the calibration results.
        /// </summary>
        /// <param name="type">The <see cref="CalibrationResultType"/> to be checked for.</param>
        /// <returns>true if exists, false otherwise.</returns>
        public bool HasCalibrationResult(CalibrationResultType type)
        {
            // Compares CalibrationResultType with ==, so matching depends on that type's equality
            // (reference equality unless it overloads the operator).
            return this.calibrationResults.Any(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Gets the <see cref="ICalibrationResult"/> based on generic <see cref="CalibrationResultType{T}"/> type provided, and casts it to a known type.
        /// </summary>
        /// <typeparam name="TCalibrationResult">The generic type of the <see cref="CalibrationResultType{T}"/> that the results need to be casted to.</typeparam>
        /// <param name="type">The <see cref="CalibrationResultType{T}"/> that is to be queried.</param>
        /// <returns>The <see cref="ICalibrationResult"/> with the asked type, or null if the data is not found.</returns>
        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult
        {
            // FirstOrDefault yields null when nothing matches, and the cast of null succeeds
            // because TCalibrationResult is constrained to class; a match of another runtime type
            // throws InvalidCastException. With duplicate types, the first in the action's order
            // wins.
            return (TCalibrationResult)this.calibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Gets the <see cref="ICalibrationResult"/> based on the <see cref="CalibrationResultType"/> provided.
        /// </summary>
        /// <param name="type">The <see cref="CalibrationResultType"/> that is to be queried.</param>
        /// <returns>The <see cref="ICalibrationResult"/> with the asked type.</returns>
        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            // Returns null when no result of that type exists; with duplicates, the first one
            // produced by the action is returned.
            return this.calibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Runs the action of the <see cref="CalibrationStep"/>. In <see cref="CalibrationStepResult"/> does nothing as the prepare does all the necessary calculations.
        /// </summary>
        /// <param name="parameters">Expected <see cref="ICalibrationParameter"/> list.</param>
        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            // do nothing as we execute and store all the result from action on the prepare step, immutable for result query
        }
    }
}

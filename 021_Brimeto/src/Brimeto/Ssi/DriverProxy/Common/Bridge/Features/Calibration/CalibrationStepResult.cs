using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// A step that exposes calculated results. Every lookup goes through CalibrationResults, which
    /// maps again on each access.
    /// </summary>
    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        private readonly ICalibrationStepResultProxy _calibrationStepResult;

        /// <summary>
        /// Creates a new result step
        /// </summary>
        /// <param name="proxySensor">Proxy sensor where to add listener to</param>
        /// <param name="proxyObject">ProxyObject of the step</param>
        public CalibrationStepResult(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
            : base(proxySensor, proxyObject)
        {
            // The result proxy is fetched once, at construction. Later lookups reuse it and do not
            // go back to the step proxy.
            _calibrationStepResult = proxyObject.getCalibrationStepResult();
        }

        /// <summary>
        /// Calibration results of the step, mapped on each access
        /// </summary>
        private IEnumerable<ICalibrationResult> CalibrationResults
        {
            get { return MapResults(_calibrationStepResult.getCalibrationResults()); }
        }

        /// <summary>
        /// Maps the calibration results from the proxy object into a ICalibrationResult
        /// </summary>
        /// <param name="calibrationResults">result of the calibration of type CalibrationResultVector</param>
        protected virtual IEnumerable<ICalibrationResult> MapResults(ICalibrationResultVector calibrationResults)
        {
            // The base mapping yields no results, so HasCalibrationResult returns false and both
            // GetCalibrationResult overloads return null unless a subclass overrides this.
            yield break;
        }

        /// <summary>
        /// Check if a specific result was calculated.
        /// </summary>
        /// <param name="type">Requested result type</param>
        /// <returns>True if a certain calibrationResult is available</returns>
        public bool HasCalibrationResult(CalibrationResultType type)
        {
            // Runs the mapping again and stops at the first match.
            return CalibrationResults.Any(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Returns a specific calculated calibration result.
        /// </summary>
        /// <param name="type">Requested result type</param>
        /// <returns>Specific calibration result</returns>
        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult
        {
            // When nothing matches, null passes through the cast. A match whose runtime type is
            // not TCalibrationResult throws InvalidCastException instead.
            return (TCalibrationResult)CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Returns a specific calculated calibration result.
        /// </summary>
        /// <param name="type">Requested result type</param>
        /// <returns>Specific calibration result</returns>
        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            // If several results share the type, only the first in driver order is returned.
            return CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }
    }
}

using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Methods to measure angles and distances.
    /// </summary>
    public interface ISsiMeasurement : ISsiInterface
    {
        /// <summary>
        /// Raised when the measurement state changes.
        /// </summary>
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        /// <summary>
        /// Gets the current measurement state.
        /// </summary>
        MeasurementState MeasurementState { get; }

        /// <summary>
        /// Lists the supported measurement types.
        /// </summary>
        /// <returns>The supported types.</returns>
        IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        /// <summary>
        /// Lists the measurement parameter types supported for a measurement type.
        /// </summary>
        /// <param name="measurementType">The measurement type.</param>
        /// <returns>The supported parameter types.</returns>
        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        /// <summary>
        /// Returns whether a measurement type is supported.
        /// </summary>
        /// <param name="measurementType">The measurement type.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(MeasurementType measurementType);

        /// <summary>
        /// Returns whether a measurement parameter type is supported for a measurement type.
        /// </summary>
        /// <param name="measurementType">The measurement type.</param>
        /// <param name="measurementParameterType">The parameter type.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Creates a measurement parameter of the given type.
        /// </summary>
        /// <param name="measurementParameterType">The parameter type.</param>
        /// <returns>The new parameter.</returns>
        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Measures with the given settings.
        /// This method blocks until the measurement has finished.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <returns>The observations of the measurement.</returns>
        IObservationContainer Measure(MeasurementSettings measurementSettings);

        /// <summary>
        /// Asynchronous version: Measures with the given settings.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Measures with the given settings.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns the result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        IObservationContainer EndMeasure(IAsyncResult asyncResult);

        /// <summary>
        /// Cancels a running measurement.
        /// </summary>
        void CancelMeasure();

        /// <summary>
        /// Asynchronous version: Cancels a running measurement.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelMeasure(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Cancels a running measurement.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelMeasure(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelMeasure(IAsyncResult asyncResult);
    }
}

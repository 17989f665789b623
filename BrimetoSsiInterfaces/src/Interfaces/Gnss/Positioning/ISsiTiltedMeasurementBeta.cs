using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Methods and properties of the tilted measurement beta interface of a GNSS receiver.
    /// </summary>
    public interface ISsiTiltedMeasurementBeta : ISsiInterface
    {
        /// <summary>
        /// Gets the tilt sensor calibration state.
        /// </summary>
        /// <returns>The tilt sensor calibration state.</returns>
        TiltSensorCalibrationState GetTiltSensorCalibrationState();

        /// <summary>
        /// Starts the positioning.
        /// </summary>
        void StartPositioning();

        /// <summary>
        /// Stops the positioning.
        /// </summary>
        void StopPositioning();

        /// <summary>
        /// Occurs on streaming state changed.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the current streaming state.
        /// </summary>
        StreamingState CurrentStreamingState { get; }

        /// <summary>
        /// Occurs on new positioning observations.
        /// </summary>
        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        /// <summary>
        /// Async version of StartPositioning().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPositioning(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartPositioning().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPositioning(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartPositioning(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StopPositioning().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopPositioning(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StopPositioning().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopPositioning(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopPositioning(IAsyncResult asyncResult);
    }
}

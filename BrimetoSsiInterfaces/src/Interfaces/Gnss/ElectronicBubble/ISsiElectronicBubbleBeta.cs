using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    /// Methods and properties of the electronic bubble beta interface of a GNSS receiver.
    /// </summary>
    public interface ISsiElectronicBubbleBeta : ISsiInterface
    {
        /// <summary>
        /// Occurs on streaming state changed.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the streaming state.
        /// </summary>
        StreamingState StreamingState { get; }

        /// <summary>
        /// Occurs on electronic bubble state changed.
        /// </summary>
        event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        /// <summary>
        /// Gets the electronic bubble state.
        /// </summary>
        ElectronicBubbleState ElectronicBubbleState { get; }

        /// <summary>
        /// Occurs on tilt values changed.
        /// </summary>
        event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        /// <summary>
        /// Gets the tilt values.
        /// </summary>
        /// <returns>The tilt values.</returns>
        TiltValues GetTiltValues();

        /// <summary>
        /// Starts the streaming tilt values.
        /// </summary>
        void StartStreamingTiltValues();

        /// <summary>
        /// Starts the streaming tilt values.
        /// </summary>
        /// <param name="tiltRate">The tilt rate.</param>
        void StartStreamingTiltValues(TiltRate tiltRate);

        /// <summary>
        /// Stops the streaming tilt values.
        /// </summary>
        void StopStreamingTiltValues();

        /// <summary>
        /// Gets the calibration age information.
        /// </summary>
        /// <returns>The calibration age information.</returns>
        CalibrationAgeInformation GetCalibrationAgeInformation();

        /// <summary>
        /// Sets the calibration age limit.
        /// </summary>
        /// <param name="calibrationAgeLimit">The calibration age limit.</param>
        void SetCalibrationAgeLimit(int calibrationAgeLimit);

        /// <summary>
        /// Async version of GetTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of GetTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The tilt values.</returns>
        TiltValues EndGetTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StartStreamingTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of StartStreamingTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback);

        /// <summary>
        /// Async version of StartStreamingTiltValues().
        /// </summary>
        /// <param name="tiltRate">The tilt rate.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingTiltValues(TiltRate tiltRate, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of StartStreamingTiltValues().
        /// </summary>
        /// <param name="tiltRate">The tilt rate.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingTiltValues(TiltRate tiltRate, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StopStreamingTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of StopStreamingTiltValues().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of GetCalibrationAgeInformation().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of GetCalibrationAgeInformation().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The calibration age information.</returns>
        CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of SetCalibrationAgeLimit().
        /// </summary>
        /// <param name="calibrationAgeLimit">The calibration age limit.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetCalibrationAgeLimit().
        /// </summary>
        /// <param name="calibrationAgeLimit">The calibration age limit.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetCalibrationAgeLimit(IAsyncResult asyncResult);
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.InternalMotionSensor
{
    /// <summary>
    /// Methods to stream the observations of the internal motion sensor.
    /// </summary>
    public interface ISsiInternalMotionSensor : ISsiInterface
    {
        /// <summary>
        /// Raised when the streaming state changes.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Raised for each new set of motion observations.
        /// </summary>
        event EventHandler<MotionObservationEventArgs> NewMotionObservations;

        /// <summary>
        /// Gets the current streaming state.
        /// </summary>
        StreamingState StreamingState { get; }

        /// <summary>
        /// Starts streaming.
        /// </summary>
        void StartStreaming();

        /// <summary>
        /// Asynchronous version: Starts streaming.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartStreaming(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Starts streaming.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartStreaming(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStartStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Stops streaming.
        /// </summary>
        void StopStreaming();

        /// <summary>
        /// Asynchronous version: Stops streaming.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopStreaming(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Stops streaming.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopStreaming(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStopStreaming(IAsyncResult asyncResult);
    }
}

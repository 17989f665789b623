using System;
using System.Collections.Generic;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Methods to read the tilt of a sensor, once or streamed.
    /// </summary>
    public interface ISsiTilt : ISsiInterface
    {
        /// <summary>
        /// Lists the supported tilt states.
        /// </summary>
        /// <returns>The supported tilt states.</returns>
        IEnumerable<TiltState> ListSupportedTiltStates();

        /// <summary>
        /// Gets the tilt.
        /// </summary>
        /// <returns>The tilt.</returns>
        LevelTilt GetTilt();

        /// <summary>
        /// Starts streaming the tilt values.
        /// </summary>
        void StartStreamingTiltValues();

        /// <summary>
        /// Stops streaming the tilt values.
        /// </summary>
        void StopStreamingTiltValues();

        /// <summary>
        /// Occurs when the streaming state changes.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the streaming state.
        /// </summary>
        StreamingState StreamingState { get; }

        /// <summary>
        /// Occurs when the tilt state changes.
        /// </summary>
        event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        /// <summary>
        /// Occurs when the tilt changes.
        /// </summary>
        event EventHandler<TiltChangedEventArgs> TiltChanged;

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="tiltState">The tilt state.</param>
        /// <returns>The result.</returns>
        bool IsSupported(TiltState tiltState);

        /// <summary>
        /// Asynchronous version: get tilt.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTilt(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: get tilt.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTilt(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The tilt.</returns>
        LevelTilt EndGetTilt(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: start streaming tilt values.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: start streaming tilt values.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStartStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: stop streaming tilt values.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: stop streaming tilt values.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStopStreamingTiltValues(IAsyncResult asyncResult);
    }
}

using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Methods to track a target continuously.
    /// </summary>
    public interface ISsiTracking : ISsiInterface
    {
        /// <summary>
        /// Raised when the tracking state changes.
        /// </summary>
        event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        /// <summary>
        /// Raised for each new set of tracking observations.
        /// </summary>
        event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Gets the current tracking state.
        /// </summary>
        TrackingState TrackingState { get; }

        /// <summary>
        /// Lists the supported tracking modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<TrackingMode> ListSupportedTrackingModes();

        /// <summary>
        /// Returns whether a tracking mode is supported.
        /// </summary>
        /// <param name="mode">The tracking mode.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(TrackingMode mode);

        /// <summary>
        /// Returns whether a target can be tracked.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>True if supported.</returns>
        bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Returns whether a target can be tracked in the given mode.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="speed">The tracking mode.</param>
        /// <returns>True if supported.</returns>
        bool IsTargetSupported(ITarget target, TrackingMode speed);

        /// <summary>
        /// Starts tracking.
        /// </summary>
        void StartTracking();

        /// <summary>
        /// Starts tracking in the given mode.
        /// </summary>
        /// <param name="speed">The tracking mode.</param>
        void StartTracking(TrackingMode speed);

        /// <summary>
        /// Asynchronous version: Starts tracking.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartTracking(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Starts tracking.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartTracking(AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: Starts tracking in the given mode.
        /// </summary>
        /// <param name="speed">The tracking mode.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Starts tracking in the given mode.
        /// </summary>
        /// <param name="speed">The tracking mode.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStartTracking(IAsyncResult asyncResult);

        /// <summary>
        /// Stops tracking.
        /// </summary>
        void StopTracking();

        /// <summary>
        /// Asynchronous version: Stops tracking.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopTracking(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Stops tracking.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginStopTracking(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndStopTracking(IAsyncResult asyncResult);
    }
}

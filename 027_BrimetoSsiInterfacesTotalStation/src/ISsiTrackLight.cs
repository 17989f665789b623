using System;
using System.Collections.Generic;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods to control the track light device of automated instruments.
    /// </summary>
    public interface ISsiTrackLight : ISsiInterface
    {
        /// <summary>
        /// List all supported track light states.
        /// </summary>
        /// <returns>List of supported track light states</returns>
        IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        /// <summary>
        /// Checks if a certain track light state is supported.
        /// </summary>
        /// <param name="state">Track light state</param>
        /// <returns>True if track light state is supported; otherwise false</returns>
        bool IsSupported(TrackLightState state);

        /// <summary>
        /// Retrieves the state of the track light on the target device. 
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>
        /// <returns>Current track light state</returns>
        TrackLightState GetTrackLightState();

        /// <summary>
        /// Gets the track light state async.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Extra async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTrackLightState(AsyncCallback callback, object state);

        /// <summary>
        /// Gets the track light state async.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTrackLightState(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>Current track light state</returns>
        TrackLightState EndGetTrackLightState(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the state of the track light on the target device.
        /// </summary>
        /// <param name="state">The desired track light state</param>
        void SetTrackLightState(TrackLightState state);

        /// <summary>
        /// Async version of SetTrackLightState.
        /// </summary>
        /// <param name="trackLightState">The desired track light state</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Extra callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetTrackLightState.
        /// </summary>
        /// <param name="trackLightState">The desired track light state</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetTrackLightState(IAsyncResult asyncResult);
    }
}

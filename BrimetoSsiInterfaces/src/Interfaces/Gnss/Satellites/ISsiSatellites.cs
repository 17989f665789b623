using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Methods and properties of the satellites interface of a GNSS receiver.
    /// </summary>
    public interface ISsiSatellites : ISsiInterface
    {
        /// <summary>
        /// Lists the supported satellite mask parameter types.
        /// </summary>
        /// <returns>The supported satellite mask parameter types.</returns>
        IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// Creates the satellite mask parameter.
        /// </summary>
        /// <param name="satelliteMaskParameterType">The satellite mask parameter type.</param>
        /// <returns>The satellite mask parameter.</returns>
        ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);

        /// <summary>
        /// Gets the satellite mask.
        /// </summary>
        /// <returns>The satellite mask.</returns>
        SatelliteMask GetSatelliteMask();

        /// <summary>
        /// Sets the satellite mask.
        /// </summary>
        /// <param name="satelliteMask">The satellite mask.</param>
        void SetSatelliteMask(SatelliteMask satelliteMask);

        /// <summary>
        /// Starts the satellite streaming.
        /// </summary>
        void StartSatelliteStreaming();

        /// <summary>
        /// Stops the satellite streaming.
        /// </summary>
        void StopSatelliteStreaming();

        /// <summary>
        /// Sets the satellite enabled.
        /// </summary>
        /// <param name="satellite">The satellite.</param>
        /// <param name="enabled">The enabled.</param>
        void SetSatelliteEnabled(ISatellite satellite, bool enabled);

        /// <summary>
        /// Lists the supported satellite types.
        /// </summary>
        /// <returns>The supported satellite types.</returns>
        IEnumerable<SatelliteType> ListSupportedSatelliteTypes();

        /// <summary>
        /// Resets the satellite tracking.
        /// </summary>
        void ResetSatelliteTracking();

        /// <summary>
        /// Occurs on streaming state changed.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the current streaming state.
        /// </summary>
        StreamingState CurrentStreamingState { get; }

        /// <summary>
        /// Occurs on satellites update.
        /// </summary>
        event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;

        /// <summary>
        /// Checks if the given saellite mask parameter type is supported.
        /// </summary>
        /// <param name="saelliteMaskParameterType">The saellite mask parameter type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(SatelliteMaskParameterType saelliteMaskParameterType);

        /// <summary>
        /// Async version of GetSatelliteMask().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of GetSatelliteMask().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The satellite mask.</returns>
        SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of SetSatelliteMask().
        /// </summary>
        /// <param name="satelliteMask">The satellite mask.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetSatelliteMask().
        /// </summary>
        /// <param name="satelliteMask">The satellite mask.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StartSatelliteStreaming().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartSatelliteStreaming().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StopSatelliteStreaming().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StopSatelliteStreaming().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of SetSatelliteEnabled().
        /// </summary>
        /// <param name="satellite">The satellite.</param>
        /// <param name="enabled">The enabled.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of SetSatelliteEnabled().
        /// </summary>
        /// <param name="satellite">The satellite.</param>
        /// <param name="enabled">The enabled.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetSatelliteEnabled(IAsyncResult asyncResult);

        /// <summary>
        /// Checks if the given satellite type is supported.
        /// </summary>
        /// <param name="satelliteType">The satellite type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(SatelliteType satelliteType);

        /// <summary>
        /// Async version of ResetSatelliteTracking().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ResetSatelliteTracking().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndResetSatelliteTracking(IAsyncResult asyncResult);
    }
}

using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Methods and properties of the positioning interface of a GNSS receiver.
    /// </summary>
    public interface ISsiPositioning : ISsiInterface
    {
        /// <summary>
        /// Lists the supported positioning parameter types.
        /// </summary>
        /// <returns>The supported positioning parameter types.</returns>
        IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        /// <summary>
        /// Creates the positioning parameter.
        /// </summary>
        /// <param name="positioningParameterType">The positioning parameter type.</param>
        /// <returns>The positioning parameter.</returns>
        IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);

        /// <summary>
        /// Starts the positioning.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void StartPositioning(PositioningSettings settings);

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
        /// Checks if the given positioning parameter type is supported.
        /// </summary>
        /// <param name="positioningParameterType">The positioning parameter type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(PositioningParameterType positioningParameterType);

        /// <summary>
        /// Async version of StartPositioning().
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartPositioning().
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback);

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

using System;

namespace Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// Methods and properties of the rtx quick start beta interface of a GNSS receiver.
    /// </summary>
    public interface ISsiRtxQuickStartBeta : ISsiInterface
    {
        /// <summary>
        /// Initializes the rtx reference position.
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        void InitRtxReferencePosition(Coordinates coordinates);

        /// <summary>
        /// Completes the initialization.
        /// </summary>
        void CompleteInitialization();

        /// <summary>
        /// Cancels the init rtx reference position.
        /// </summary>
        void CancelInitRtxReferencePosition();

        /// <summary>
        /// Occurs on rtx initialization state changed.
        /// </summary>
        event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;

        /// <summary>
        /// Gets the current state.
        /// </summary>
        RtxInitializationState CurrentState { get; }

        /// <summary>
        /// Async version of InitRtxReferencePosition().
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of InitRtxReferencePosition().
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndInitRtxReferencePosition(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CompleteInitialization().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of CompleteInitialization().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCompleteInitialization(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CancelInitRtxReferencePosition().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of CancelInitRtxReferencePosition().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelInitRtxReferencePosition(IAsyncResult asyncResult);
    }
}

using System;
using System.Threading;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// Base class describes driver specific methods for the RtxQuickStartBeta interface when the device is in the powered on state.
    /// </summary>
    public abstract class SsiRtxQuickStartBetaBase : ISsiRtxQuickStartBeta
    {
        #region MEMBERVARS
        private EventHandler<RtxInitializationStateChangedEventArgs> _rtxInitializationStateChangedInternal;
        
        private RtxInitializationState _currentState;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Constructor
        /// </summary>
        protected SsiRtxQuickStartBetaBase()
            : base()
        {
            // Every instance starts in this state, and it holds until a subclass reports a change
            // through OnRtxInitializationStateChanged; no event is raised for this initial value.
            CurrentState = RtxInitializationState.FillReferenceFrameRegionErrorRateDataWithInitPos;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Driver specific class that initiates the reference station based on a location
        /// </summary>
        /// <param name="coordinates">Coordinates to use to initialize the RTX region errors table, up to 2 decimal places is required. [+-DD.dd]</param>
        public abstract void InitRtxReferencePosition(Coordinates coordinates);

        /// <summary>
        /// Public API to complete RTX initialization. Takes radio offline and initializes RtxEngine
        /// </summary>
        public abstract void CompleteInitialization();

        /// <summary>
        /// Driver specific method that cancels the initialization of the reference position
        /// </summary>
        public abstract void CancelInitRtxReferencePosition();
        #endregion

        #region EVENT HANDLERS
        /// <inheritdoc /> 
        public virtual event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged
        {
            add
            {
                // This lock-free add is the same pattern the compiler uses for field-like events:
                // it combines against a snapshot and retries until no other thread has swapped the
                // delegate in between.
                EventHandler<RtxInitializationStateChangedEventArgs> newEventHandler = null;
                EventHandler<RtxInitializationStateChangedEventArgs>
                    origEventHandler = _rtxInitializationStateChangedInternal;
                EventHandler<RtxInitializationStateChangedEventArgs> updateEventHandler;

                // If CompareExchange returns something other than the snapshot, another thread
                // changed the list first, so the loop rebuilds from that newer value instead of
                // overwriting it and losing a subscriber.
                do
                {
                    updateEventHandler = origEventHandler;
                    newEventHandler = (EventHandler<RtxInitializationStateChangedEventArgs>)
                        Delegate.Combine(updateEventHandler, value);
                    // The field is only replaced when it still holds updateEventHandler; the
                    // returned value tells the loop whether that happened.
                    origEventHandler = Interlocked.CompareExchange(
                        ref _rtxInitializationStateChangedInternal, newEventHandler, updateEventHandler);
                }
                while (!ReferenceEquals(origEventHandler, updateEventHandler));
            }

            remove
            {
                // Removal uses the same retry loop as add so that concurrent subscribe and
                // unsubscribe calls cannot drop each other's changes.
                EventHandler<RtxInitializationStateChangedEventArgs> newEventHandler = null;
                EventHandler<RtxInitializationStateChangedEventArgs>
                    origEventHandler = _rtxInitializationStateChangedInternal;
                EventHandler<RtxInitializationStateChangedEventArgs> updateEventHandler;

                do
                {
                    updateEventHandler = origEventHandler;
                    // Delegate.Remove returns null once the last handler is removed, which is why
                    // the raise site checks for null.
                    newEventHandler = (EventHandler<RtxInitializationStateChangedEventArgs>)
                        Delegate.Remove(updateEventHandler, value);
                    origEventHandler = Interlocked.CompareExchange(
                        ref _rtxInitializationStateChangedInternal, newEventHandler, updateEventHandler);
                }
                while (!ReferenceEquals(origEventHandler, updateEventHandler));
            }
        }
        #endregion

        #region PROPERTIES
        /// <inheritdoc />
        public virtual RtxInitializationState CurrentState
        {
            get
            {
                return _currentState;
            }

            // The setter is private, so subclasses can only change the state through
            // OnRtxInitializationStateChanged, which keeps the stored value and the raised event
            // in step.
            private set
            {
                _currentState = value;
            }
        }
        #endregion

        #region ASYNC METHODS
        /// <summary>
        /// Asynchronous method. Corresponds to InitRtxReferencePosition
        /// </summary>
        /// <param name="coordinates">Coordinates to use to initialize the RTX region errors table, up to 2 decimal places is required. [+-DD.dd]</param>
        /// <param name="callback">The async callback function.</param>
        /// <param name="state">User defined object</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback, object state)
        {
            // The Begin/End pairs wrap the abstract synchronous methods, so a subclass implements
            // only the synchronous version and gets the asynchronous one for free.
            return AsyncHelper.BeginMethod(InitRtxReferencePosition, coordinates, callback, state);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to InitRtxReferencePosition
        /// </summary>
        /// <param name="coordinates">Coordinates to use to initialize the RTX region errors table, up to 2 decimal places is required. [+-DD.dd]</param>
        /// <param name="callback">The async callback function.</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback)
        {
            // This overload is the same as the three-argument form with no user state.
            return BeginInitRtxReferencePosition(coordinates, callback, null);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to InitRtxReferencePosition
        /// </summary>
        /// <param name="asyncResult">The result of the call to begin reading.  It holds any state information pertinent to the request</param>
        public virtual void EndInitRtxReferencePosition(IAsyncResult asyncResult)
        {
            // Call this once for each Begin; any exception thrown by the work is expected to come
            // back to the caller here rather than on the worker thread.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CompleteInitialization
        /// </summary>
        /// <param name="asyncCallback">The async callback function.</param>
        /// <param name="state">User defined object</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback, object state)
        {
            // This starts CompleteInitialization through the same helper pattern used for
            // InitRtxReferencePosition.
            return AsyncHelper.BeginMethod(CompleteInitialization, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CompleteInitialization
        /// </summary>
        /// <param name="asyncCallback">The async callback function.</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback)
        {
            return BeginCompleteInitialization(asyncCallback, null);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CompleteInitialization
        /// </summary>
        /// <param name="asyncResult">The result of the call to begin reading.  It holds any state information pertinent to the request</param>
        public virtual void EndCompleteInitialization(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CancelInitRtxReferencePosition
        /// </summary>
        /// <param name="asyncCallback">The async callback function.</param>
        /// <param name="state">User defined object</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback, object state)
        {
            // Cancelling runs through the helper as well, so it can be issued while an
            // InitRtxReferencePosition started with Begin is still in progress.
            return AsyncHelper.BeginMethod(CancelInitRtxReferencePosition, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CancelInitRtxReferencePosition
        /// </summary>
        /// <param name="asyncCallback">The async callback function.</param>
        /// <returns>asynchronous callback</returns>
        public virtual IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback)
        {
            return BeginCancelInitRtxReferencePosition(asyncCallback, null);
        }

        /// <summary>
        /// Asynchronous method. Corresponds to CancelInitRtxReferencePosition
        /// </summary>
        /// <param name="asyncResult">The result of the call to begin reading.  It holds any state information pertinent to the request</param>
        public virtual void EndCancelInitRtxReferencePosition(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Called when RTX initialization state changes
        /// </summary>
        /// <param name="state">New state</param>
        protected virtual void OnRtxInitializationStateChanged(RtxInitializationState state)
        {
            // The state is stored before handlers run, so a handler reading CurrentState sees the
            // new value.
            CurrentState = state;

            // The ?. operator reads the field once, so a subscriber removed on another thread
            // between the check and the call cannot cause a null dereference.
            _rtxInitializationStateChangedInternal?.Invoke(this, new RtxInitializationStateChangedEventArgs(state));
        }
        #endregion

        /// <inheritdoc />
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return InterfaceTypeGnss.RtxQuickStartBeta; } }
    }
}

/*
 * Abstract base for an internal motion sensor driver: subclasses implement StartStreaming and
 * StopStreaming, and this class supplies the shared event plumbing and the asynchronous Begin/End
 * wrappers. Streaming state lives in one protected field and is published through the
 * StreamingState property, whose setter raises StreamingStateChanged on every assignment. Both
 * events use lock-free add and remove accessors built on Interlocked.CompareExchange, so
 * subscribers can attach and detach from any thread. Derived classes report new data by calling
 * OnNewMotionObservations and report state changes by assigning StreamingState.
 */
using System;
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.InternalMotionSensor;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InternalMotionSensor
{
    /// <summary>
    /// Implementation of methods which are useful for clients and need not be
    /// reimplemented in every maker interface.
    /// </summary>
    public abstract class SsiInternalMotionSensorBase : ISsiInternalMotionSensor
    {
        #region internal streaming state holder

        /// <summary>
        /// Backing value for StreamingState; writing it directly changes the state without
        /// notifying subscribers, so derived code should assign through the StreamingState property
        /// instead.
        /// </summary>
        protected StreamingState CurrentStreamingState;

        #endregion

        #region abstract methods needed for sync and async method calls

        /// <summary>
        /// Start streaming of motion observations.
        /// </summary>
        public abstract void StartStreaming();

        /// <summary>
        /// Stop streaming of motion observations.
        /// </summary>
        public abstract void StopStreaming();

        #endregion

        #region constructor

        /// <summary>
        /// Initial state goes through the property setter, so construction follows the same path as
        /// every later state change.
        /// </summary>
        protected SsiInternalMotionSensorBase()
        {
            //do not set CurrentStreamingState directly... the event would not be fired.
            StreamingState = StreamingState.Stopped;
        }

        #endregion

        #region ISsiInternalMotionSensor members

        #region events

        /// <summary>
        /// Backing delegate for StreamingStateChanged; it is null while no handler is attached.
        /// </summary>
        private EventHandler<StreamingStateChangedEventArgs> _streamingStateChanged;

        /// <summary>
        /// The streaming state has changed.
        /// </summary>
        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            // Retry loop: read the current list, build a new combined list, then publish it only
            // if the field still holds the value that was read. If another thread changed the
            // field in between, CompareExchange returns that newer list, the comparison fails, and
            // the loop repeats with it, so no concurrent subscription is lost.
            add
            {
                EventHandler<StreamingStateChangedEventArgs> streamingStateChangedHandler = _streamingStateChanged;
                EventHandler<StreamingStateChangedEventArgs> assumedStreamingStateChangedHandler;

                do
                {
                    assumedStreamingStateChangedHandler = streamingStateChangedHandler;
                    // Delegate.Combine returns a new delegate and leaves the old list untouched,
                    // so a failed attempt can be retried without undoing anything.
                    EventHandler<StreamingStateChangedEventArgs> newStreamingStateChangedHandler = (EventHandler<StreamingStateChangedEventArgs>)System.Delegate.Combine(assumedStreamingStateChangedHandler, value);
                    streamingStateChangedHandler = System.Threading.Interlocked.CompareExchange(ref _streamingStateChanged, newStreamingStateChangedHandler, assumedStreamingStateChangedHandler);
                } while (streamingStateChangedHandler != assumedStreamingStateChangedHandler);
            }
            // Uses the same compare-and-swap loop as add; removing a handler that is not attached
            // leaves the list unchanged, and removing the last handler sets the field back to
            // null.
            remove
            {
                EventHandler<StreamingStateChangedEventArgs> streamingStateChangedHandler = _streamingStateChanged;
                EventHandler<StreamingStateChangedEventArgs> assumedStreamingStateChangedHandler;

                do
                {
                    assumedStreamingStateChangedHandler = streamingStateChangedHandler;
                    EventHandler<StreamingStateChangedEventArgs> newStreamingStateChangedHandler = (EventHandler<StreamingStateChangedEventArgs>)System.Delegate.Remove(assumedStreamingStateChangedHandler, value);
                    streamingStateChangedHandler = System.Threading.Interlocked.CompareExchange(ref _streamingStateChanged, newStreamingStateChangedHandler, assumedStreamingStateChangedHandler);
                } while (streamingStateChangedHandler != assumedStreamingStateChangedHandler);
            }
        }

        /// <summary>
        /// Returns the current streaming state.
        /// </summary>
        public StreamingState StreamingState
        {
            get
            {
                return CurrentStreamingState;
            }
            // Protected, so only the sensor itself changes the state; the field is written before
            // the event is raised so that handlers reading StreamingState see the new value.
            protected set
            {
                CurrentStreamingState = value;

                //new streaming state event (even if state did not change)
                this.OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Private, so derived classes can raise this event only by assigning StreamingState.
        /// Handlers run synchronously on the thread that sets the state, and an exception thrown by
        /// a handler reaches that caller.
        /// </summary>
        private void OnStreamingStateChanged(object sender,
           StreamingStateChangedEventArgs e)
        {
            // The delegate is copied to a local first so that a concurrent unsubscribe that sets
            // the field to null between the check and the call cannot cause a
            // NullReferenceException.
            EventHandler<StreamingStateChangedEventArgs> handler = _streamingStateChanged;
            if (!(handler != null)) return;
            handler(sender, e);
        }

        /// <summary>
        /// New motion observation(s) are available.
        /// </summary>
        public virtual event EventHandler<MotionObservationEventArgs> NewMotionObservations
        {
            // Same lock-free compare-and-swap pattern as StreamingStateChanged, applied to the
            // observation event's backing field.
            add
            {
                EventHandler<MotionObservationEventArgs> newMotionObservationsHandler = _newMotionObservations;
                EventHandler<MotionObservationEventArgs> assumedNewMotionObservationsHandler;

                do
                {
                    assumedNewMotionObservationsHandler = newMotionObservationsHandler;
                    EventHandler<MotionObservationEventArgs> newNewMotionObservationsHandler = (EventHandler<MotionObservationEventArgs>)System.Delegate.Combine(assumedNewMotionObservationsHandler, value);
                    newMotionObservationsHandler = System.Threading.Interlocked.CompareExchange(ref _newMotionObservations, newNewMotionObservationsHandler, assumedNewMotionObservationsHandler);
                } while (newMotionObservationsHandler != assumedNewMotionObservationsHandler);
            }
            remove
            {
                EventHandler<MotionObservationEventArgs> newMotionObservationsHandler = _newMotionObservations;
                EventHandler<MotionObservationEventArgs> assumedNewMotionObservationsHandler;

                do
                {
                    assumedNewMotionObservationsHandler = newMotionObservationsHandler;
                    EventHandler<MotionObservationEventArgs> newNewMotionObservationsHandler = (EventHandler<MotionObservationEventArgs>)System.Delegate.Remove(assumedNewMotionObservationsHandler, value);
                    newMotionObservationsHandler = System.Threading.Interlocked.CompareExchange(ref _newMotionObservations, newNewMotionObservationsHandler, assumedNewMotionObservationsHandler);
                } while (newMotionObservationsHandler != assumedNewMotionObservationsHandler);
            }
        }

        /// <summary>
        /// Backing delegate for NewMotionObservations; it is null while no handler is attached.
        /// </summary>
        private EventHandler<MotionObservationEventArgs> _newMotionObservations;

        /// <summary>
        /// Trigger _newMotionObservations event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        protected virtual void OnNewMotionObservations(object sender, MotionObservationEventArgs e)
        {
            // Derived classes call this to publish observations; the local copy protects against a
            // concurrent unsubscribe, just as in OnStreamingStateChanged.
            EventHandler<MotionObservationEventArgs> handler = _newMotionObservations;

            if (handler != null) handler(sender, e);
        }
        #endregion

        #region SsiInternalMotionSensor methods

        #region Streaming

        /// <summary>
        /// Start streaming of motion observations.
        /// </summary>
        public virtual IAsyncResult BeginStartStreaming(AsyncCallback callback, Object state)
        {
            // Wraps the subclass's StartStreaming in an Action and hands it to AsyncHelper; the
            // returned IAsyncResult is the value that must be passed to EndStartStreaming.
            return AsyncHelper.BeginMethod(new Action(StartStreaming), callback, state);
        }

        /// <summary>
        /// Start streaming of motion observations.
        /// </summary>
        public virtual IAsyncResult BeginStartStreaming(AsyncCallback callback)
        {
            // Convenience overload that passes no caller state.
            return BeginStartStreaming(callback, null);
        }

        /// <summary>
        /// Start streaming of motion observations.
        /// </summary>
        public virtual void EndStartStreaming(IAsyncResult asyncResult)
        {
            // Completes the operation started by BeginStartStreaming; pass the IAsyncResult that
            // BeginStartStreaming returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stop streaming of motion observations.
        /// </summary>
        public virtual IAsyncResult BeginStopStreaming(AsyncCallback callback, Object state)
        {
            // Same pattern as BeginStartStreaming, but runs the subclass's StopStreaming.
            return AsyncHelper.BeginMethod(new Action(StopStreaming), callback, state);
        }

        /// <summary>
        /// Stop streaming of motion observations.
        /// </summary>
        public virtual IAsyncResult BeginStopStreaming(AsyncCallback callback)
        {
            return BeginStopStreaming(callback, null);
        }

        /// <summary>
        /// Stop streaming of motion observations.
        /// </summary>
        public virtual void EndStopStreaming(IAsyncResult asyncResult)
        {
            // Completes the operation started by BeginStopStreaming; pass the IAsyncResult that
            // BeginStopStreaming returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
        #endregion

        #endregion

        #region ISsiInterface members

        /// <summary>
        /// Type of interface (e.g. level, total station) with version number as
        /// string.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                // Every subclass reports the same fixed interface type, because this property is
                // not virtual.
                return InterfaceTypeTotalStation.InternalMotionSensor;
            }
        }

        #endregion
    }
}

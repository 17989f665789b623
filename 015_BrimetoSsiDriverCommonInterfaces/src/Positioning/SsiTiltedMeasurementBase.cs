using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Base class for an ssiTiltedMeasurement interface implementation in product specific drivers.
    /// </summary>
    /// <preliminary/>
    public abstract class SsiTiltedMeasurementBase : ISsiTiltedMeasurementBeta
    {
        /// <summary>
        /// Current StreamingState of the interface.
        /// Guaranteed to contain the current state of the interface until the state changes.
        /// </summary>
        protected StreamingState StreamingState;

        /// <summary>
        /// Null when the sensor offers no RTK survey interface; observations are then forwarded
        /// without any datum transformation.
        /// </summary>
        private ISsiRtkSurvey _surveyInterface;

        ///<inheritdoc />
        public abstract TiltSensorCalibrationState GetTiltSensorCalibrationState();

        ///<inheritdoc />
        public abstract void StartPositioning();

        ///<inheritdoc />
        public abstract void StopPositioning();

        /// <summary>Constructor.</summary>
        /// <param name="sensor">Sensor that implements this interface.</param>
        protected SsiTiltedMeasurementBase(ISensor sensor)
        {
            // Looked up once at construction, so a survey interface the sensor exposes only later
            // is never picked up.
            _surveyInterface = sensor.GetInterface<ISsiRtkSurvey>();
            // Stopped until a derived driver assigns CurrentStreamingState; assigning the field
            // directly raises no event.
            StreamingState = StreamingState.Stopped;
        }

        private EventHandler<StreamingStateChangedEventArgs> _streamingStateChangedHandler;

        ///<inheritdoc />
        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add { EventHandler<StreamingStateChangedEventArgs> prevHandler;
                EventHandler<StreamingStateChangedEventArgs> newHandler = _streamingStateChangedHandler;
                // Lock-free subscribe: if another thread swapped the delegate between the read and
                // the exchange, CompareExchange returns that newer value and the loop retries
                // against it, so no concurrent subscription is lost.
                do
                {
                    prevHandler = newHandler;
                    EventHandler<StreamingStateChangedEventArgs> combinedHandler = (EventHandler<StreamingStateChangedEventArgs>)Delegate.Combine(prevHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange(ref _streamingStateChangedHandler, combinedHandler, prevHandler);
                } while (newHandler != prevHandler);}
            remove { EventHandler<StreamingStateChangedEventArgs> prevHandler;
                EventHandler<StreamingStateChangedEventArgs> newHandler = _streamingStateChangedHandler;
                do
                {
                    prevHandler = newHandler;
                    // Delegate.Remove returns null when the last handler goes, and removing a
                    // handler that was never added leaves the list unchanged, so the loop ends
                    // after one pass.
                    EventHandler<StreamingStateChangedEventArgs> combinedHandler = (EventHandler<StreamingStateChangedEventArgs>)Delegate.Remove(prevHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange(ref _streamingStateChangedHandler, combinedHandler, prevHandler);
                } while (newHandler != prevHandler);}
        }

        /// <summary>
        /// Sets the streaming state.
        /// </summary>
        /// <remarks>Raises the <see cref="StreamingStateChanged"/> event.</remarks>
        public StreamingState CurrentStreamingState
        {
            get { return StreamingState; }
            protected set
            {
                // The field is written before the event fires, so handlers reading
                // CurrentStreamingState see the new value. The event fires on every set, even when
                // the value has not changed.
                StreamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Implements firing event for StreamingStateChanged.
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event parameters.</param>
        /// <seealso cref="StreamingStateChanged"/>
        private void OnStreamingStateChanged(Object sender, StreamingStateChangedEventArgs e)
        {
            // Copied to a local so a handler removed on another thread between the null check and
            // the call cannot make the invocation throw.
            var handler = _streamingStateChangedHandler;
            handler?.Invoke(sender, e);
        }

        private EventHandler<PositioningObservationEventArgs> _newPositioningObservationsHandler;

        ///<inheritdoc />
        public virtual event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add
            {
                EventHandler<PositioningObservationEventArgs> prevHandler;
                EventHandler<PositioningObservationEventArgs> newHandler = _newPositioningObservationsHandler;
                // Same compare-and-swap retry as StreamingStateChanged: repeat until the field
                // still holds the delegate the combined list was built from.
                do
                {
                    prevHandler = newHandler;
                    EventHandler<PositioningObservationEventArgs> combinedHandler = (EventHandler<PositioningObservationEventArgs>)Delegate.Combine(prevHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange(ref _newPositioningObservationsHandler, combinedHandler, prevHandler);
                } while (newHandler != prevHandler);
            }
            remove
            {
                EventHandler<PositioningObservationEventArgs> prevHandler;
                EventHandler<PositioningObservationEventArgs> newHandler = _newPositioningObservationsHandler;
                do
                {
                    prevHandler = newHandler;
                    EventHandler<PositioningObservationEventArgs> combinedHandler = (EventHandler<PositioningObservationEventArgs>)Delegate.Remove(prevHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange(ref _newPositioningObservationsHandler, combinedHandler, prevHandler);
                } while (newHandler != prevHandler);
            }
        }

        /// <summary> Begins an asynchronous invocation of <see cref="StartPositioning"/>.</summary>
        /// <param name="callback"> Optional asynchronous callback.</param>
        /// <param name="state"> User-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>Async result object. Must be passed to corresponding call to <see cref="EndStartPositioning"/>.</returns>
        public virtual IAsyncResult BeginStartPositioning(AsyncCallback callback, object state)
        {
            // StartPositioning runs through AsyncHelper; exceptions it throws are expected to
            // surface from EndStartPositioning rather than from this call.
            return AsyncHelper.BeginMethod(StartPositioning, callback, state);
        }

        /// <summary> Begins an asynchronous invocation of <see cref="StartPositioning"/>.</summary>
        /// <param name="callback"> Optional asynchronous callback.</param>
        /// <returns>Async result object. Must be passed to corresponding call to <see cref="EndStartPositioning"/>.</returns>
        public virtual IAsyncResult BeginStartPositioning(AsyncCallback callback)
        {
            return BeginStartPositioning(callback, null);
        }

        /// <summary> Completes an asynchronous invocation of <see cref="StartPositioning"/>.</summary>
        /// <param name="asyncResult">Async result object. See <see cref="BeginStartPositioning(AsyncCallback,object)"/>.</param>
        public virtual void EndStartPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary> Begins an asynchronous invocation of <see cref="StopPositioning"/>.</summary>
        /// <param name="callback"> Optional asynchronous callback.</param>
        /// <param name="state"> User-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>Async result object. Must be passed to corresponding call to <see cref="EndStopPositioning"/>.</returns>
        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback, object state)
        {
            // Like BeginStartPositioning; pair each call with exactly one EndStopPositioning for
            // the same result object.
            return AsyncHelper.BeginMethod(StopPositioning, callback, state);
        }

        /// <summary> Begins an asynchronous invocation of <see cref="StopPositioning"/>.</summary>
        /// <param name="callback"> Optional asynchronous callback.</param>
        /// <returns>Async result object. Must be passed to corresponding call to <see cref="EndStopPositioning"/>.</returns>
        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback)
        {
            return BeginStopPositioning(callback, null);
        }

        /// <summary> Completes an asynchronous invocation of <see cref="StopPositioning"/>.</summary>
        /// <param name="asyncResult">Async result object. See <see cref="BeginStopPositioning(AsyncCallback,object)"/>.</param>
        public virtual void EndStopPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        ///<inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeGnss.TiltedMeasurement;

        /// <summary>
        /// Raises <see cref="NewPositioningObservations"/> event.
        /// </summary>
        /// <remarks>
        /// Observations are transformed with the current survey datum transformation when one is set.
        /// </remarks>
        protected virtual void OnNewPositioningObservations(object sender, PositioningObservationEventArgs e)
        {
            // Read on every event, so a change to the survey settings applies to the next batch of
            // observations without resubscribing. Any null link in the chain means no
            // transformation.
            var transformation = _surveyInterface?.SurveySettings?.DatumTransformation;

            var handler = _newPositioningObservationsHandler;
            // Only a DatumTransformation transforms; any other transformation type, or none,
            // forwards the original arguments unchanged. The cast assumes GetObservations returns
            // an ObservationContainer and throws InvalidCastException otherwise. Transformation
            // happens on the raising thread before handlers run.
            handler?.Invoke(sender, transformation is DatumTransformation datumTransformationTimeDependent ?
                new PositioningObservationEventArgs(datumTransformationTimeDependent.TransformObservations(this, (ObservationContainer)e.GetObservations())) :
                e);
        }
    }
}

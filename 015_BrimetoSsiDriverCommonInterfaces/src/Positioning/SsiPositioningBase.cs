/*
 * Provides shared plumbing for GNSS positioning drivers. Subclasses supply the supported parameter
 * types and the start/stop logic. This base adds asynchronous Begin/End wrappers around that
 * logic, a streaming-state property that raises a change event on each set, and forwarding of
 * observation batches. When a subclass reports observations through OnNewPositioningObservations,
 * the sensor's RTK survey settings are checked for a datum transformation, which is applied before
 * subscribers receive the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    public abstract class SsiPositioningBase : ISsiPositioning
    {
        private readonly ISensor _sensor;
        /// <summary>
        /// Assigning this field directly skips StreamingStateChanged; only the
        /// CurrentStreamingState setter raises the event.
        /// </summary>
        protected StreamingState StreamingState;

        public abstract IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        public abstract IPositioningParameter CreatePositioningParameter(
          PositioningParameterType positioningParameterType);

        public abstract void StartPositioning(PositioningSettings settings);

        public abstract void StopPositioning();

        protected SsiPositioningBase(ISensor sensor)
          : base()
        {
            this._sensor = sensor;
            // Drivers start with streaming Stopped until StartPositioning changes the state.
            this.StreamingState = StreamingState.Stopped;
        }

        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public StreamingState CurrentStreamingState
        {
            get
            {
                return this.StreamingState;
            }
            protected set
            {
                this.StreamingState = value;
                // The event fires even when the new value equals the old one, so subscribers can
                // receive repeated notifications for the same state.
                this.OnStreamingStateChanged((object)this, new StreamingStateChangedEventArgs(value));
            }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // Copying the delegate to a local before the null check keeps an unsubscribe between
            // the check and the call from causing a null invocation.
            EventHandler<StreamingStateChangedEventArgs> streamingStateChanged = this.StreamingStateChanged;
            if (streamingStateChanged != null)
                streamingStateChanged(sender, e);
        }

        public virtual event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        public virtual bool IsSupported(PositioningParameterType positioningParameterType)
        {
            // Calls ListSupportedPositioningParameterTypes again on every query and scans the
            // result linearly.
            return this.ListSupportedPositioningParameterTypes().Contains<PositioningParameterType>(positioningParameterType);
        }

        public virtual IAsyncResult BeginStartPositioning(
          PositioningSettings settings,
          AsyncCallback callback,
          object state)
        {
            // Hands StartPositioning, the settings, the callback and the state to
            // AsyncHelper.BeginMethod. EndStartPositioning passes the returned IAsyncResult to
            // AsyncHelper.EndMethod.
            return AsyncHelper.BeginMethod<PositioningSettings>(new Action<PositioningSettings>(this.StartPositioning), settings, callback, state);
        }

        public virtual IAsyncResult BeginStartPositioning(
          PositioningSettings settings,
          AsyncCallback callback)
        {
            return this.BeginStartPositioning(settings, callback, (object)null);
        }

        public virtual void EndStartPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(new Action(this.StopPositioning), callback, state);
        }

        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback)
        {
            return this.BeginStopPositioning(callback, (object)null);
        }

        public virtual void EndStopPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        protected virtual void OnNewPositioningObservations(
          object sender,
          PositioningObservationEventArgs e)
        {
            try
            {
                // The transformation is looked up again for every batch, so changes to the survey
                // settings affect the next observations. A missing RTK survey or null settings
                // leaves the transformation null, and the observations pass through unchanged.
                ISsiRtkSurvey rtkSurvey = this._sensor.GetInterface<ISsiRtkSurvey>();
                IDatumTransformationTimeDependent transformation = null;

                if (rtkSurvey != null)
                {
                    SurveySettings surveySettings = rtkSurvey.SurveySettings;
                    if (surveySettings != null)
                        transformation = surveySettings.DatumTransformation;
                }
                // Only the concrete DatumTransformation type is applied; any other implementation
                // of the time-dependent interface is ignored.
                DatumTransformation datumTransformation = transformation as DatumTransformation;
                EventHandler<PositioningObservationEventArgs> positioningObservations = this.NewPositioningObservations;
                // With no subscribers the method returns before any transformation work is done.
                if (positioningObservations == null)
                    return;
                PositioningObservationEventArgs args =
                    datumTransformation != null
                        ? new PositioningObservationEventArgs(
                            datumTransformation.TransformObservations(this, (ObservationContainer) e.GetObservations()))
                        : e;
                positioningObservations(sender, args);
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, the transformation or the subscribers are swallowed
                // here. They are logged only when the sensor derives from SensorBase.
                SensorBase sensorBase = this._sensor as SensorBase;
                if (sensorBase != null)
                {
                    sensorBase.ErrorLog(nameof(SsiPositioningBase), 
                        nameof(OnNewPositioningObservations) + " get exception: {0}", ex.Message);
                }
            }
        }

        public InterfaceType InterfaceType
        {
            get
            {
                // Reports the GNSS Positioning value cast to the general InterfaceType.
                return (InterfaceType)InterfaceTypeGnss.Positioning;
            }
        }
    }
}

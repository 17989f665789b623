/*
 * Provides a base for total station tracking. Subclasses supply the list of supported modes, the
 * target checks, and the start and stop logic. The base adds mode lookup, asynchronous Begin and
 * End wrappers through AsyncHelper, and event raising. TrackingState starts as Unknown. Every
 * protected set raises TrackingStateChanged, even when the new value equals the old one. Derived
 * classes report new data through OnNewTrackingObservations.
 */
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public abstract class SsiTrackingBase:ISsiTracking
    {
        /// <summary>
        /// The constructor writes this backing field directly, so the initial Unknown state raises
        /// no event.
        /// </summary>
        private TrackingState _trackingState;
        public abstract System.Collections.Generic.IEnumerable<TrackingMode> ListSupportedTrackingModes();

        public abstract bool IsTargetSupported(ITarget target);

        public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

        public virtual event System.EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        public virtual TrackingState TrackingState
        {
            get { return _trackingState; }
            // There is no check for an unchanged value, so setting Tracking twice raises two
            // events.
            protected set
            {
                _trackingState = value;
                OnTrackingStateChanged(this, new TrackingStateChangedEventArgs(value));
            }
        }

        protected SsiTrackingBase()
        {
            _trackingState = TrackingState.Unknown;
        }

        public abstract void StartTracking();

        public abstract void StartTracking(TrackingMode speed);

        /// <summary>
        /// Calls ListSupportedTrackingModes again on each check and uses default equality. An empty
        /// list means every mode is unsupported.
        /// </summary>
        public virtual bool IsSupported(TrackingMode mode)
        {
            return ListSupportedTrackingModes().Contains(mode);
        }

        public abstract void StopTracking();

        public virtual event System.EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Runs the parameterless StartTracking through AsyncHelper. The result is passed to
        /// EndStartTracking to finish the call.
        /// </summary>
        public virtual System.IAsyncResult BeginStartTracking(System.AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StartTracking, callback, state);
        }

        /// <summary>
        /// Same as the overload above, with a null state object.
        /// </summary>
        public virtual System.IAsyncResult BeginStartTracking(System.AsyncCallback callback)
        {
            return BeginStartTracking(callback, null);
        }

        /// <summary>
        /// The speed argument is passed through AsyncHelper to the StartTracking overload that
        /// takes a TrackingMode.
        /// </summary>
        public virtual System.IAsyncResult BeginStartTracking(TrackingMode speed, System.AsyncCallback callback, object state)
        {
	        return AsyncHelper.BeginMethod(StartTracking, speed, callback, state);
        }

        public virtual System.IAsyncResult BeginStartTracking(TrackingMode speed, System.AsyncCallback callback)
        {
            return BeginStartTracking(speed, callback, null);
        }

        public virtual void EndStartTracking(System.IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Runs StopTracking through AsyncHelper, paired with EndStopTracking.
        /// </summary>
        public virtual System.IAsyncResult BeginStopTracking(System.AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopTracking, callback, state);
        }

        public virtual System.IAsyncResult BeginStopTracking(System.AsyncCallback callback)
        {
            return BeginStopTracking(callback, null);
        }

        public virtual void EndStopTracking(System.IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        private void OnTrackingStateChanged(object sender, TrackingStateChangedEventArgs e)
        {
            // Copying the handler to a local first means a subscriber removed between the null
            // check and the call cannot leave a null delegate to invoke.
            System.EventHandler<TrackingStateChangedEventArgs> handler = TrackingStateChanged;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Derived classes call this when they have new observations, and the sender is always this
        /// instance.
        /// </summary>
        protected virtual void OnNewTrackingObservations(TrackingObservationsEventArgs e)
        {
            System.EventHandler<TrackingObservationsEventArgs> handler = NewTrackingObservations;
            if (handler != null)
                handler(this, e);
        }

        #region ISsiInterface Members

        /// <summary>
        /// Fixed as the tracking interface type, whatever the subclass.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.Tracking; }
        }

        #endregion
    }
}

/*
 * Forms the base for idle-angle access on a total station. Subclasses implement one-shot reads and
 * start/stop streaming, while this class tracks the streaming state, raises events for state
 * changes and new angles, and adds Begin/End asynchronous wrappers. The streaming state starts as
 * Stopped and changes only through the protected setter, which raises StreamingStateChanged on the
 * caller's thread. Subclasses report fresh angles by calling OnIdleAnglesChanged. The asynchronous
 * members hand the synchronous abstract methods to AsyncHelper, and state-less overloads forward
 * null.
 */
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Idle Angles total station interface.
    /// </summary>
    public abstract class SsiIdleAnglesBase : ISsiIdleAngles
    {
        private StreamingState _currentStreamingState;

        #region ISsiIdleAngles Members

        public abstract SphericalAngles GetIdleAngles();

        public abstract void StartStreamingIdleAngles();

        public abstract void StopStreamingIdleAngles();

        #region Streaming state

        public StreamingState CurrentStreamingState
        {
            get
            {
                return _currentStreamingState;
            }
            // Raises StreamingStateChanged on every assignment, even one that repeats the current
            // value. The field is updated before handlers run, so they see the new state.
            protected set
            {
                _currentStreamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        protected SsiIdleAnglesBase()
        {
            // Set through the field rather than the property, so construction raises no
            // StreamingStateChanged.
            _currentStreamingState = StreamingState.Stopped;
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The handler is copied to a local first. If the last subscriber removes itself on
            // another thread between the null check and the call, this prevents a
            // NullReferenceException.
            var handler = StreamingStateChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion

        #region Idle angles

        public virtual event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        /// <summary>
        /// Indicate new idle angles
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">idle angles event args</param>
        protected virtual void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e)
        {
            // Uses the same copy-then-check pattern as OnStreamingStateChanged. The sender
            // argument is passed through as given rather than fixed to this.
            var handler = IdleAnglesChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.IdleAngles; }
        }

        #endregion

        #region ISsiIdleAngles Asynchronous Members

        /// <see cref="ISsiIdleAngles.BeginGetIdleAngles(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetIdleAngles, callback, state);
        }

        /// <see cref="ISsiIdleAngles.BeginGetIdleAngles(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback)
        {
            return BeginGetIdleAngles(callback, null);
        }

        /// <see cref="ISsiIdleAngles.EndGetIdleAngles(IAsyncResult)"/>
        public virtual SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
        {
            // The result is read back as SphericalAngles, so pass the IAsyncResult from
            // BeginGetIdleAngles.
            return AsyncHelper.EndMethod<SphericalAngles>(asyncResult);
        }

        /// <see cref="ISsiIdleAngles.BeginStartStreamingIdleAngles(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            // Hands StartStreamingIdleAngles to AsyncHelper; any state change it makes through
            // CurrentStreamingState still raises StreamingStateChanged while it runs.
            return AsyncHelper.BeginMethod(StartStreamingIdleAngles, asyncCallback, state);
        }

        /// <see cref="ISsiIdleAngles.BeginStartStreamingIdleAngles(AsyncCallback)"/>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingIdleAngles(asyncCallback, null);
        }

        /// <see cref="ISsiIdleAngles.EndStartStreamingIdleAngles(IAsyncResult)"/>
        public virtual void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <see cref="ISsiIdleAngles.BeginStopStreamingIdleAngles(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StopStreamingIdleAngles, asyncCallback, state);
        }

        /// <see cref="ISsiIdleAngles.BeginStopStreamingIdleAngles(AsyncCallback)"/>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingIdleAngles(asyncCallback, null);
        }

        /// <see cref="ISsiIdleAngles.EndStopStreamingIdleAngles(IAsyncResult)"/>
        public virtual void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion
    }
}

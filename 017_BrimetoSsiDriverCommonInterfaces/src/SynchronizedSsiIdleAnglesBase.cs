using System;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>    
    /// Synchronized total station observation service.
    /// You may inherit from this class if you want to provide synchronized methods for observations from the station.
    /// </summary>
    public abstract class SynchronizedSsiIdleAnglesBase : SsiIdleAnglesBase
    {
        /// <summary>
        /// Created when streaming starts and set once the start call has returned or thrown. Stop
        /// waits on it, so a stop issued while a start is still running blocks until the start is
        /// over. Null when no stream has been started or after a stop.
        /// </summary>
        private ManualResetEvent _synchronization;

        /// <summary>
        /// Guards every read and change of <see cref="_synchronization"/>.
        /// </summary>
        private readonly object _syncRoot = new object();

        /// <summary>
        /// Synchronized get idle angles.
        /// </summary>        
        protected abstract SphericalAngles GetIdleAnglesSynchronized();

        /// <summary>
        /// Synchronized start streaming idle angles.
        /// </summary>        
        protected abstract void StartStreamingIdleAnglesSynchronized();

        /// <summary>
        /// Synchronized stop streaming idle angles.
        /// </summary>
        protected abstract void StopStreamingIdleAnglesSynchronized();

        /// <summary>
        /// Begins to measure angles without using the laser distance meter.
        /// </summary>        
        /// <param name="callback">When the measurement task is finished, this callback will be called from thread pool context.</param>
        /// <param name="state">This state will be passed to the callback.</param>        
        /// <returns>On successful return, the object identifies the asynchronous task.</returns>        
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>                
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>                
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>                
        public sealed override IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
        {            
            // The Begin/End overrides are sealed so subclasses cannot go around the synchronized
            // methods. They only forward to the base class.
            return base.BeginGetIdleAngles(callback, state);
        }

        /// <summary>
        /// Begins an asynchronous request to stop the TS angle measurement stream.
        /// </summary>
        /// <param name="asyncCallback">When the measurement stream task is finished, this callback will be called from thread pool context.</param>
        /// <param name="state">This state will be passed to the callback.</param>
        /// <returns>On successful return, the object identifies the asynchronous task.</returns>        
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>
        public sealed override IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {            
            return base.BeginStopStreamingIdleAngles(asyncCallback, state);
        }

        /// <summary>
        /// Ends the waiting for the asynchronous performing of getting idle angles.
        /// </summary>
        /// <param name="asyncResult">An <see cref="System.IAsyncResult"/> that stores state information and any user defined data for this asynchronous operation.</param>
        /// <returns>The angles in rad.</returns>
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>                
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>        
        public sealed override SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
        {            
            return base.EndGetIdleAngles(asyncResult);
        }

        /// <summary>
        /// Ends the waiting for the asynchronous performing of starting the TS angle streaming.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that stores state information and any user defined data for this asynchronous operation.</param>
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>               
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>                
        public sealed override void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
        {            
            base.EndStartStreamingIdleAngles(asyncResult);
        }

        /// <summary>
        /// Ends the waiting for the asynchronous performing of stopping the TS.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that stores state information and any user defined data for this asynchronous operation.</param>
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>                
        public sealed override void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
        {
            base.EndStopStreamingIdleAngles(asyncResult);
        }

        /// <summary>
        /// Starts angle measurements stream.
        /// </summary>
        /// <param name="asyncCallback">When the measurement stream was starts, this callback will be called from thread pool context.</param>
        /// <param name="state">This state will be passed to the callback.</param>
        /// <returns>On successful return, the object identifies the asynchronous task.</returns>        
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>        
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>             
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>     
        /// <remarks>The data gets signalled via the <see cref="SynchronizedSsiIdleAnglesBase.IdleAnglesChanged"/> event</remarks>        
        public sealed override IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)            
        {
            // A new start replaces any earlier event. The old one is set rather than closed, so a
            // stop already waiting on the old event is woken and closes it itself.
            lock (_syncRoot)
            {
                if (_synchronization != null) _synchronization.Set();

                // Created unsignalled before the asynchronous start is queued. A stop issued in that
                // gap therefore waits for the start to finish instead of finding no event and stopping
                // at once.
                _synchronization = new ManualResetEvent(false);
            }

            return base.BeginStartStreamingIdleAngles(asyncCallback, state);
        }

        /// <summary>
        /// Begins to measure angles without using the laser distance meter.
        /// </summary>        
        /// <returns>The angles in rad.</returns>
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>        
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>        
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>
        public sealed override SphericalAngles GetIdleAngles()
        {            
            // No waiting here; a single reading does not depend on the streaming state.
            return GetIdleAnglesSynchronized();
        }

        /// <summary>
        /// Starts angle measurements stream.
        /// </summary>        
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>        
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>        
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>        
        /// <remarks>The data gets signalled via the <see cref="SynchronizedSsiIdleAnglesBase.IdleAnglesChanged"/> event</remarks>                
        public sealed override void StartStreamingIdleAngles()
        {
            // A direct synchronous call arrives without going through the Begin path, so the event
            // may not exist yet.
            ManualResetEvent synchronization;
            lock (_syncRoot)
            {
                if (_synchronization == null) _synchronization = new ManualResetEvent(false);
                synchronization = _synchronization;
            }

            try
            {
                StartStreamingIdleAnglesSynchronized();
            }
            finally
            {
                // Set in finally, so a start that throws still releases a waiting stop. Without
                // this, StopStreamingIdleAngles would block forever. An event already replaced has
                // been set, and one already closed by a stop needs no setting.
                lock (_syncRoot)
                {
                    if (_synchronization == synchronization) synchronization.Set();
                }
            }
        }

        /// <summary>
        /// Stops angle measurement stream.
        /// </summary>
        /// <exception cref="System.Threading.ThreadAbortException">The thread was aborted.</exception>        
        /// <exception cref="System.NotSupportedException">The interface does not support this operation.</exception>        
        /// <exception cref="Brimeto.Ssi.SsiException">
        /// An SSI exception error occurred. See <see cref="SsiException.SsiResult"/>
        /// for the concrete result.
        /// </exception>        
        public sealed override void StopStreamingIdleAngles()
        {
            // Skipped when no start has been made, and the stop is then sent straight to the
            // instrument.
            ManualResetEvent synchronization;
            lock (_syncRoot) synchronization = _synchronization;
            if (synchronization != null)
            {
                // Blocks until the matching start has completed, so the stop is not sent to the
                // instrument before the start.
                synchronization.WaitOne();
                lock (_syncRoot)
                {
                    synchronization.Close();
                    // Cleared so a later stop without a new start does not wait on a closed handle.
                    if (_synchronization == synchronization) _synchronization = null;
                }
            }

            StopStreamingIdleAnglesSynchronized();
        }

        protected sealed override void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e)
        {
            base.OnIdleAnglesChanged(sender, e);
        }
    }
}

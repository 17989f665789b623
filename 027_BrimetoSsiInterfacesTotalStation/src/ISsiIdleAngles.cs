using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// ISsiIdleAngles interface.
    /// Brimeto SSI v2.x method used to run and control the idle angles function on the instrument
    /// </summary>
    public interface ISsiIdleAngles : ISsiInterface
    {
        /// <summary>
        /// This event is raised when the streaming state has changed.
        /// </summary>
        event System.EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
    
        /// <summary>
        /// Gets the streaming state of idle angles.
        /// </summary>
        StreamingState CurrentStreamingState { get; }

        /// <summary>
        /// This event is raised when new idle angles have been measured.
        /// </summary>
        event System.EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        /// <summary>
        /// Gets the spherical angles that take into account of local offsets.
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>
        /// <returns>SphericalAngles from most recent idle angle reading.</returns>
        SphericalAngles GetIdleAngles();

        /// <summary>
        /// Async version: Get idle angles
        /// </summary>
        /// <param name="callback">Async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state);
    
        /// <summary>
        /// Async version: Get pointing to target idle angles
        /// </summary>
        /// <param name="callback">Async callback</param>
        /// <returns></returns>
        IAsyncResult BeginGetIdleAngles(AsyncCallback callback);
    
        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult);

        /// <summary>
        /// Start streaming of idle angles. 
        /// This method blocks until the data streaming has been started 
        /// or the starting attempt has timed out.
        /// </summary>
        void StartStreamingIdleAngles();

        /// <summary>
        /// Start streaming of idle angles async
        /// </summary>
        /// <param name="asyncCallback">Async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state);
    
        /// <summary>
        /// Start streaming of idle angles async
        /// </summary>
        /// <param name="asyncCallback">Async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback);
    
        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartStreamingIdleAngles(IAsyncResult asyncResult);

        /// <summary>
        /// Stop streaming of idle angles. 
        /// This method blocks until the data streaming has been stopped 
        /// or the stopping attempt has timed out.
        /// </summary>
        void StopStreamingIdleAngles();

        /// <summary>
        /// Stop streaming of idle angles async
        /// </summary>
        /// <param name="asyncCallback">Async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state);
    
        /// <summary>
        /// Stop streaming of idle angles async
        /// </summary>
        /// <param name="asyncCallback">Async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback);
    
        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopStreamingIdleAngles(IAsyncResult asyncResult);
    }
}

using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Camera feature that streams video.
    /// </summary>
    public interface ICameraFeatureVideo : ICameraFeature
    {
        /// <summary>
        /// This event is raised when a new video image has been received.
        /// </summary>
        event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate;

        /// <summary>
        /// This event is raised when the streaming state of the video has changed.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged;

        /// <summary>
        /// Gets the streaming state of the video.
        /// </summary>
        StreamingState VideoStreamingState { get; }

        /// <summary>
        /// Starts the video with the given capture parameters.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        /// <summary>
        /// Async version of StartVideo()
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartVideo(IAsyncResult asyncResult);

        /// <summary>
        /// Stops the video.
        /// This method blocks until the method returns.
        /// </summary>
        void StopVideo();

        /// <summary>
        /// Async version of StopVideo()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopVideo(AsyncCallback callback, object state);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopVideo(IAsyncResult asyncResult);

        /// <summary>
        /// Changes the capture parameters of the running video.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        /// <summary>
        /// Async version of ChangeVideo()
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndChangeVideo(IAsyncResult asyncResult);
    }
}

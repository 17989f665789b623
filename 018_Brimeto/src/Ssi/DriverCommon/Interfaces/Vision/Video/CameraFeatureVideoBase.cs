using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Video
{
    /// <summary>
    /// A base implementation for the <see cref="ICameraFeatureVideo"/> interface.
    /// Video features should inherit from this class.
    /// </summary>
    public abstract class CameraFeatureVideoBase : ICameraFeatureVideo
    {
        #region ICameraFeatureVideo Members

        /// <summary>
        /// Called when a new video preview image was taken.
        /// </summary>
        public event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate;

        /// <summary>
        /// Raised whenever the video streaming state is changed.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged;

        /// <summary>
        /// The current state of the video streaming process.
        /// </summary>
        public StreamingState VideoStreamingState
        {
            get { return _videoStreamingState; }
            protected set
            {
                // Setting the same state again raises no event, so subscribers see only real
                // transitions, for example Stopped to another state.
                if (value != _videoStreamingState)
                {
                    _videoStreamingState = value;
                    // The null check and the call read the field separately, so a handler removed
                    // on another thread in between could leave a null delegate to invoke.
                    if (VideoStreamingStateChanged != null)
                    {
                        // The event carries the new state, read after assignment, so handlers get
                        // the value the property already reports.
                        VideoStreamingStateChanged(this, new StreamingStateChangedEventArgs(_videoStreamingState));
                    }
                }
            }
        }

        /// <summary>
        /// Starts the video preview. A high level SSI will use
        /// EDM.Driver.CameraFeatureVideo.VideoUpdate to receive current video images.
        /// </summary>
        /// <param name="captureParameters">
        /// All parameters required to perform the video session.
        /// </param>
        public abstract void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        /// <summary>
        /// Perform a asynchronous StartVideo request.
        /// </summary>
        public virtual IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> videoCaptureParameters, AsyncCallback callback, object state)
        {
            // The caller's callback and state pass straight to AsyncHelper; EndStartVideo must get
            // this IAsyncResult so the call can complete.
            return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(StartVideo, videoCaptureParameters, callback, state);
        }

        /// <summary>
        /// Commit the asynchronous StartVideo request.
        /// </summary>
        public virtual void EndStartVideo(IAsyncResult asyncResult)
        {
            // Any exception thrown by StartVideo on the worker side is expected to surface here,
            // so callers should always call End.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stops the current video preview.
        /// </summary>
        public abstract void StopVideo();

        /// <summary>
        /// Perform a asynchronous StopVideo request.
        /// </summary>
        public virtual IAsyncResult BeginStopVideo(AsyncCallback callback, object state)
        {
            // Uses the overload without an argument, since StopVideo takes no parameters.
            return AsyncHelper.BeginMethod(StopVideo, callback, state);
        }

        /// <summary>
        /// Commit the asynchronous StopVideo request.
        /// </summary>
        public virtual void EndStopVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Changes the current video preview parameters.
        /// </summary>
        /// <param name="captureParameters">
        /// All parameters required to perform the video session.
        /// </param>
        public abstract void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        /// <summary>
        /// Perform a asynchronous ChangeVideo request.
        /// </summary>
        public virtual IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            // The parameter sequence is handed over as is; if it is lazy, ChangeVideo enumerates
            // it later on the asynchronous path.
            return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(ChangeVideo, captureParameters, callback, state);
        }

        /// <summary>
        /// Commit the asynchronous ChangeVideo request.
        /// </summary>
        public virtual void EndChangeVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Checks if the given capture parameter type is supported.
        /// </summary>
        public abstract bool IsSupported(CaptureParameterType captureParameterType);

        /// <summary>
        /// Creates a specific capture parameter instance.
        /// </summary>
        /// <param name="type">The parameter type.</param>
        /// <returns>A capture parameter instance if the feature supports the parameter, otherwise null.</returns>
        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        /// <summary>
        /// Returns all names of supported capture parameters.
        /// </summary>
        /// <returns>A list of all supported capture parameters.</returns>
        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        /// <summary>
        /// A video feature always reports Video; derived classes cannot override this.
        /// </summary>
        public CameraFeatureType FeatureType
        {
            get { return CameraFeatureType.Video; }
        }

        #endregion

        /// <summary>
        /// Derived classes call this for each new preview frame; with no subscribers the frame is
        /// dropped silently.
        /// </summary>
        protected void OnVideoUpdate(VideoStreamingUpdateEventArgs eventArgs)
        {
            if (VideoUpdate != null)
            {
                VideoUpdate(this, eventArgs);
            }
        }

        /// <summary>
        /// A new feature starts Stopped, and no event is raised for this initial value.
        /// </summary>
        private StreamingState _videoStreamingState = StreamingState.Stopped;
    }
}

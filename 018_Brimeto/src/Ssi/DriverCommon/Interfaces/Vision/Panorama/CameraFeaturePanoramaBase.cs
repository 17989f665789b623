using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama
{
    /// <summary>
    /// This provides panorama support for a camera
    /// </summary>
    public abstract class CameraFeaturePanoramaBase : ICameraFeaturePanorama
    {
        /// <summary>
        /// Holds the error passed to FirePanoramaCompleteEvent, or null when completion was
        /// recorded without one.
        /// </summary>
        protected Exception Exception;
        private PanoramaState _state = PanoramaState.Idle;

        public CameraFeatureType FeatureType { get { return CameraFeatureType.Panoramic; } }
        public event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged;

        /// <summary>
        /// Event triggered on capture of new image
        /// </summary>
        public event EventHandler<PanoramaUpdateEventArgs> PanoramaImage;

        /// <summary>
        /// This is an event handler that is fired when new information about the progress of the panorama
        /// process is available.
        /// </summary>
        public event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate;

        /// <summary>
        /// This is the state of the panorama camera
        /// </summary>
        public virtual PanoramaState State
        {
            get { return _state; }
            protected set
            {
                // Assigning the current state again raises no event, so handlers only ever see
                // real transitions.
                if (_state == value) return;
                _state = value;
                // Handlers run synchronously on the thread that sets the state, after the new
                // value is stored, so they read the updated State.
                if (PanoramaStateChanged != null) PanoramaStateChanged(this, new PanoramaStateChangedEventArgs(_state));
            }
        }

        public abstract bool IsSupported(CaptureParameterType captureParameterType);

        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        public abstract void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        public abstract void StopPanorama();

        public abstract IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        /// <summary>
        /// Raises the panorama image event
        /// </summary>
        /// <param name="args"> The new panorama image </param>
        protected void FirePanoramaImageUpdate(PanoramaUpdateEventArgs args)
        {
            // With no subscribers the image update is dropped rather than queued.
            if (PanoramaImage == null) return;
            PanoramaImage(this, args);
        }

        /// <summary>
        /// Raises the panorama status update event
        /// </summary>
        /// <param name="args"> The panorama progress </param>
        protected void FirePanoramaStatusUpdate(PanoramaStatusUpdateEventArgs args)
        {
            if (PanoramaStatusUpdate == null) return;
            PanoramaStatusUpdate(this, args);
        }

        /// <summary>
        /// Records the completion of the panorama
        /// </summary>
        /// <param name="exception"> Error from panorama </param>
        protected void FirePanoramaCompleteEvent(SsiException exception)
        {
            Exception = exception;
        }


        #region Async

        /// <summary>
        /// Runs StartPanorama through AsyncHelper; errors thrown by StartPanorama are expected to
        /// surface from EndStartPanorama.
        /// </summary>
        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StartPanorama, captureParameters, callback, state);
        }

        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback)
        {
            return BeginStartPanorama(captureParameters, callback, null);
        }

        public virtual void EndStartPanorama(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stop is offered asynchronously as well, so a running panorama can be stopped without
        /// blocking the caller.
        /// </summary>
        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopPanorama, callback, state);
        }

        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback)
        {
            return BeginStopPanorama(callback, null);
        }

        public virtual void EndStopPanorama(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion Async
    }
}

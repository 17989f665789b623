using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// This provides the native signature for the image capture.  Many classes need 
    /// to simply hand off this request to this method or modify the actual requested to some
    /// other request and then invoke this method.
    /// </summary>
    public abstract class CameraFeatureImageBase : ICameraFeatureImage
    {
        /// <summary>
        /// Access control for method
        /// </summary>
        private bool _captureImageRunning;

        private readonly object _captureImageLock = new object();

        public CameraFeatureType FeatureType { get { return CameraFeatureType.Image; } }

        public abstract bool IsSupported(CaptureParameterType captureParameterType);
        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);
        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        /// <summary>
        /// Rejects a second capture while one is in progress with SensorBusyException; the flag is
        /// shared by both overloads.
        /// </summary>
        public ICapture CaptureImage()
        {
            // The check and the set are made together under a lock, so only one of two threads
            // entering together can pass.
            lock (_captureImageLock)
            {
                if (_captureImageRunning) throw new SensorBusyException("Capture image already running");
                _captureImageRunning = true;
            }
            try
            {
                return CaptureImageInternal();
            }
            finally
            {
                _captureImageRunning = false;
            }
        }

        public ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters)
        {
            lock (_captureImageLock)
            {
                if (_captureImageRunning) throw new SensorBusyException("Capture image already running");
                _captureImageRunning = true;
            }
            try
            {
                return CaptureImageInternal(captureParameters);
            }
            finally
            {
                _captureImageRunning = false;
            }
        }

        protected abstract ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> captureParameters);

        protected abstract ICapture CaptureImageInternal();


        #region Async

        /// <summary>
        /// The asynchronous versions go through CaptureImage, so they are subject to the same busy
        /// check as synchronous calls.
        /// </summary>
        public virtual IAsyncResult BeginCaptureImage(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(CaptureImage, callback, state);
        }

        public virtual IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(CaptureImage, captureParameters, callback, state);
        }

        public virtual ICapture EndCaptureImage(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<ICapture>(asyncResult);
        }

        #endregion Async
    }
}

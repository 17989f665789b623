/*
 * Adds image capture to the base camera feature, keeping a typed reference to the same proxy for
 * image calls while the base class answers parameter queries. Synchronous captures call the proxy
 * and wrap its capture. The Begin/End pairs run those same methods through AsyncHelper.
 */
namespace Camera.Features
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
    using Brimeto.Ssi.Interfaces.Vision.Camera;
    using Brimeto.Ssi.Interfaces.Vision.Image;

    internal class CameraFeatureImage : CameraFeature, ICameraFeatureImage, ICameraFeature
    {
        private readonly ICameraFeatureImageProxy _imageProxy;

        public CameraFeatureImage( ICameraFeatureImageProxy proxy)
            : base(CameraFeatureType.Image, proxy)
        {
            // The same proxy passed to the base is kept here with its image type, so image calls
            // need no cast of ProxyObject.
            _imageProxy = proxy;
        }


        public ICapture CaptureImage()
        {
            return WrapCapture(_imageProxy.captureImage());
        }

        public ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters)
        {
            ICaptureParameterVector parameters = CameraAdapter.ToProxyVector(captureParameters);
            return WrapCapture(_imageProxy.captureImage(parameters));
        }

        /// <summary>
        /// Only a capture whose proxy reports CT_Image is wrapped, and the wrapper gets a clone of
        /// it; any other capture type gives null, which the capture methods pass straight to
        /// callers.
        /// </summary>
        internal static ICapture WrapCapture(ICaptureProxy captureProxy)
        {
            switch (captureProxy.getCaptureType())
            {
                case CaptureTypeProxy.CT_Image:
                    return new ImageCapture(captureProxy.clone());
                default:
                    return null;    
            }
        }

        public IAsyncResult BeginCaptureImage(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(() => CaptureImage(), callback, state);
        }

        public IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            // The lambda captures the parameter sequence, so it is enumerated only when the lambda
            // runs inside AsyncHelper.
            return AsyncHelper.BeginMethod(() => CaptureImage(captureParameters), callback, state);
        }

        public ICapture EndCaptureImage(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<ICapture>(asyncResult);
        }
    }
}

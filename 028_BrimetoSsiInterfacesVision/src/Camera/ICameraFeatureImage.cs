using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Camera feature that captures images.
    /// </summary>
    public interface ICameraFeatureImage : ICameraFeature
    {
        /// <summary>
        /// Captures an image with the current capture parameters.
        /// This method blocks until the method returns.
        /// </summary>
        /// <returns>The capture</returns>
        ICapture CaptureImage();

        /// <summary>
        /// Captures an image with the given capture parameters.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <returns>The capture</returns>
        ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters);

        /// <summary>
        /// Async version of CaptureImage()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCaptureImage(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of CaptureImage(IEnumerable&lt;IImageCaptureParameter&gt;)
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for async operation to complete and returns its result
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The capture</returns>
        ICapture EndCaptureImage(IAsyncResult asyncResult);
    }
}

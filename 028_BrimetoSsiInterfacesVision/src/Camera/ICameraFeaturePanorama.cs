using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Camera feature that takes panoramas.
    /// </summary>
    public interface ICameraFeaturePanorama : ICameraFeature
    {
        /// <summary>
        /// This event is raised when the state of the panorama has changed.
        /// </summary>
        event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged;

        /// <summary>
        /// This event is raised when an image of the panorama has been taken.
        /// </summary>
        event EventHandler<PanoramaUpdateEventArgs> PanoramaImage;

        /// <summary>
        /// This event is raised when the progress of the panorama has changed.
        /// </summary>
        event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate;

        /// <summary>
        /// Gets the state of the panorama.
        /// </summary>
        PanoramaState State { get; }

        /// <summary>
        /// Starts a panorama with the given capture parameters.
        /// This method blocks until the method returns.
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        /// <summary>
        /// Stops the running panorama.
        /// This method blocks until the method returns.
        /// </summary>
        void StopPanorama();

        /// <summary>
        /// Estimates a panorama with the given capture parameters.
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <returns>The estimate</returns>
        IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        /// <summary>
        /// Async version of StartPanorama()
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartPanorama()
        /// </summary>
        /// <param name="captureParameters">Capture parameters</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartPanorama(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StopPanorama()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopPanorama(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StopPanorama()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStopPanorama(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStopPanorama(IAsyncResult asyncResult);
    }
}

/*
 * Adapts a capture-parameter proxy to the video digital zoom interface in the same way as the
 * optical zoom wrapper, but it calls getCaptureParameterVideoDigitalZoom() instead. Step count,
 * current step and magnification are all read live from the proxy.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Camera.Features
{
    internal class VideoDigitalZoomParameter : ICaptureParameterVideoDigitalZoom, IProxyObjectHolder<ICaptureParameterProxy>
    {
        public VideoDigitalZoomParameter(ICaptureParameterProxy proxy)
        {
            ProxyObject = proxy;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.VideoDigitalZoom; }
        }

        public int NumberOfSteps
        {
            get { return ProxyObject.getCaptureParameterVideoDigitalZoom().getNumberOfSteps(); }
        }

        /// <summary>
        /// Zoom steps are plain integers handed to the proxy, and nothing here checks them against
        /// NumberOfSteps.
        /// </summary>
        public int ZoomStep
        {
            get { return ProxyObject.getCaptureParameterVideoDigitalZoom().getZoomStep(); }
            set { ProxyObject.getCaptureParameterVideoDigitalZoom().setZoomStep(value); }
        }

        /// <summary>
        /// Magnification can be asked for any step, not only the current one, and the step is
        /// passed unchanged.
        /// </summary>
        public double GetMagnification(int zoomStep)
        {
            return ProxyObject.getCaptureParameterVideoDigitalZoom().getMagnification(zoomStep);
        }

        public ICaptureParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy() { }
    }
}

/*
 * Adapts a capture-parameter proxy to the optical zoom interface. Every read and write calls
 * ProxyObject.getCaptureParameterOpticalZoom() at that moment, so no value is cached and each
 * result reflects what the proxy reports now.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Camera.Features
{
    internal class OpticalZoomParameter : ICaptureParameterOpticalZoom, IProxyObjectHolder<ICaptureParameterProxy>
    {
        /// <summary>
        /// The proxy is stored without a check, so a null proxy fails only when a member first
        /// calls through it.
        /// </summary>
        public OpticalZoomParameter(ICaptureParameterProxy proxy)
        {
            ProxyObject = proxy;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.OpticalZoom; }
        }

        public int NumberOfSteps
        {
            get { return ProxyObject.getCaptureParameterOpticalZoom().getNumberOfSteps(); }
        }

        public int ZoomStep
        {
            get { return ProxyObject.getCaptureParameterOpticalZoom().getZoomStep(); }
            set { ProxyObject.getCaptureParameterOpticalZoom().setZoomStep(value); }
        }

        /// <summary>
        /// Any step can be queried, not only the current one, and zoomStep is passed unchanged
        /// without a check against NumberOfSteps.
        /// </summary>
        public double GetMagnification(int zoomStep)
        {
            return ProxyObject.getCaptureParameterOpticalZoom().getMagnification(zoomStep);
        }

        public ICaptureParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Empty because no proxy value is held locally.
        /// </summary>
        public void UpdateFromProxy() { }
    }
}

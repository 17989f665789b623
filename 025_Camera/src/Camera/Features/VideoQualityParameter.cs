/*
 * Wraps a capture-parameter proxy as the video quality setting. Type is a constant tag, and
 * Quality reads and writes through getCaptureParameterVideoQuality() on every access, so the
 * wrapper keeps no copy of the value.
 */
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace Camera.Features
{
    /// <summary>
    /// Representation of a video quality setting.
    /// </summary>
    internal class VideoQualityParameter : ICaptureParameterVideoQuality , IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy proxyObject;

        /// <summary>
        /// Only the proxy reference is stored, so a null proxy shows up as an exception on the
        /// first Quality access, not here.
        /// </summary>
        public VideoQualityParameter(ICaptureParameterProxy proxy)
        {
            this.proxyObject = proxy;
        }

        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.VideoQuality;
            }
        }

        /// <summary>
        /// Get/Set the video quality parameter of the video capture device.
        /// </summary>
        public double Quality
        {
            get
            {
                return proxyObject.getCaptureParameterVideoQuality().getVideoQuality();
            }
            // The double is forwarded as it is, and this class enforces no range.
            set
            {
                proxyObject.getCaptureParameterVideoQuality().setVideoQuality(value);
            }
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxyObject; }
        }

        public void UpdateFromProxy() { }
    }
}

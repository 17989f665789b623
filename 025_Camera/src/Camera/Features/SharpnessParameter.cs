/*
 * Exposes a capture-parameter proxy as the sharpness setting. The maximum and the current modifier
 * are both fetched through getCaptureParameterSharpness() on every access, so each read reflects
 * the proxy's state at that moment.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Camera.Features
{
    internal class SharpnessParameter : ICaptureParameterSharpness, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy proxyObject;

        public SharpnessParameter(ICaptureParameterProxy proxy)
        {
            this.proxyObject = proxy;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.Sharpness; }
        }

        public int MaxSharpnessValue
        {
            get { return proxyObject.getCaptureParameterSharpness().getMaxSharpnessValue(); }
        }

        /// <summary>
        /// The setter forwards value unchanged and does not compare it with MaxSharpnessValue.
        /// </summary>
        public int SharpnessModifier
        {
            get
            {
                return proxyObject.getCaptureParameterSharpness().getSharpnessModifier();
            }
            set
            {
                proxyObject.getCaptureParameterSharpness().setSharpnessModifier(value);
            }
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxyObject; }
        }

        /// <summary>
        /// Empty since no proxy value is cached.
        /// </summary>
        public void UpdateFromProxy() { }
    }
}

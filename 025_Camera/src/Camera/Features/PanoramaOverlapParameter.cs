/*
 * Wraps a capture-parameter proxy as the panorama overlap setting. Overlap is read and written
 * through the proxy on each access, while the bounds are fixed when the object is built instead of
 * being queried.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Camera.Features
{
    internal class PanoramaOverlapParameter : ICaptureParameterPanoramaOverlap, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly int overlapMaximum;
        private readonly int overlapMinimum;
        private readonly ICaptureParameterProxy proxyObject;

        public PanoramaOverlapParameter(ICaptureParameterProxy proxyObject)
        {
            this.proxyObject = proxyObject;

            // The bounds are constants 0 and 100 set here, not values taken from the proxy, and
            // the Overlap setter does not check against them.
            overlapMaximum = 100;
            overlapMinimum = 0;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaOverlap; }
        }

        public int Overlap
        {
            get { return proxyObject.getCaptureParameterPanoramaOverlap().getOverlap(); }
            set { proxyObject.getCaptureParameterPanoramaOverlap().setOverlap(value); }
        }

        public int OverlapMaximum
        {
            get { return overlapMaximum;}
        }

        public int OverlapMinimum
        {
            get { return overlapMinimum;}
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxyObject;}
        }

        /// <summary>
        /// Only the bounds are held locally and they never change, so there is nothing to refresh.
        /// </summary>
        public void UpdateFromProxy() { }
    }
}

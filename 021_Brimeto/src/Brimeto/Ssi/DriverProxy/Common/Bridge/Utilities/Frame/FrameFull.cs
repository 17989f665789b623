/*
 * Wraps a full frame proxy and exposes only the vertical limits and bounds common to frame kinds,
 * each read from a view fetched fresh from ProxyObject on every access.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameFull : Frame, IFrameFull
    {
        public FrameFull(IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        private IFrameFullProxy FullProxy
        {
            get { return IFrameProxy.getFrameFull(ProxyObject); }
        }

        private IFrameVerticalLimitsProxy FrameVerticalLimits
        {
            get { return IFrameProxy.getFrameVerticalLimits(ProxyObject); }
        }

        private IFrameBoundsProxy FrameBounds
        {
            get { return IFrameProxy.getFrameBounds(ProxyObject); }
        }

        public double VerticalLimitMin
        {
            get { return FrameVerticalLimits.getVerticalLimitMin(); }
        }

        public double VerticalLimitMax
        {
            get { return FrameVerticalLimits.getVerticalLimitMax(); }
        }

        public IFrameRectangular BoundingFrame
        {
            // Every read builds a new FrameRectangular around the proxy's bounding frame rather
            // than reusing one. Two reads therefore give distinct wrappers, and their equality is
            // decided by Frame.Equals on the proxies.
            get { return new FrameRectangular(FrameBounds.getBoundingFrame()); }
        }

        public double HorizontalSpan
        {
            get { return FrameBounds.getHorizontalSpan(); }
        }

        public double VerticalSpan
        {
            get { return FrameBounds.getVerticalSpan(); }
        }
    }
}

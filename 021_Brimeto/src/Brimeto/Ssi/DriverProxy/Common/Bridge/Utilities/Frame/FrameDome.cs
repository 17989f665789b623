/*
 * Wraps a dome frame proxy. The dome's vertical angle is read and written through the dome view of
 * the proxy, while vertical limits and bounds come from the shared limit and bounds views. Each
 * view is fetched from ProxyObject on every access, so the values reflect the proxy's current
 * state.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameDome : Frame, IFrameDome
    {
        public FrameDome(IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        private IFrameDomeProxy DomeProxy
        {
            get { return IFrameProxy.getFrameDome(ProxyObject); }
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
            // Wraps the bounding proxy directly in a new FrameRectangular without cloning it, so
            // the result refers to that same proxy.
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

        public double VerticalAngle
        {
            get { return DomeProxy.getVerticalAngle(); }
            // The value is passed to the proxy as given; no range check happens here.
            set { DomeProxy.setVerticalAngle(value); }
        }
    }
}

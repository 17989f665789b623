/*
 * Wraps a ring frame proxy. The ring's start and stop vertical angles are read and written through
 * the ring view, while limits and bounds come from the shared limit and bounds views. All views
 * are fetched anew from ProxyObject on every access, so nothing is cached between calls.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameRing : Frame, IFrameRing
    {
        public FrameRing(IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        public double StartVerticalAngle
        {
            get { return RingProxy.getStartVerticalAngle(); }
            // Start and stop angles are set separately and forwarded unchecked; no ordering
            // between them is enforced here.
            set { RingProxy.setStartVerticalAngle(value); }
        }

        public double StopVerticalAngle
        {
            get { return RingProxy.getStopVerticalAngle(); }
            set { RingProxy.setStopVerticalAngle(value); }
        }

        private IFrameBoundsProxy FrameBounds
        {
            get { return IFrameProxy.getFrameBounds(ProxyObject); }
        }

        private IFrameRingProxy RingProxy
        {
            get { return IFrameProxy.getFrameRing(ProxyObject); }
        }

        private IFrameVerticalLimitsProxy FrameVerticalLimits
        {
            get { return IFrameProxy.getFrameVerticalLimits(ProxyObject); }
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
            get
            {
                // A new FrameRectangular wraps the bounding proxy on every read, without cloning
                // it.
                return new FrameRectangular(FrameBounds.getBoundingFrame());
            }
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

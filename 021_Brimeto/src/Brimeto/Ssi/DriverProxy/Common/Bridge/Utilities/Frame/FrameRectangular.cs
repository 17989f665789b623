/*
 * Wraps a rectangular frame proxy, including the complementary rectangular type that MapFrame also
 * routes here. Corners are read as new HaVaAngles copies built from the proxy's corner objects and
 * written together through SetOppositeCorners. Limits and spans come from the shared views fetched
 * from ProxyObject on each access.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameRectangular : Frame, IFrameRectangular
    {
        public FrameRectangular(IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        public HaVaAngles UpperLeftCorner
        {
            get
            {
                // Each read returns a copy built from the proxy corner, so changing it does not
                // move the corner; use SetOppositeCorners for that.
                HaVaAnglesProxy upperLeftCorner = RectangularProxy.getUpperLeftCorner();
                return new HaVaAngles(upperLeftCorner.getHorizontalAngle(), upperLeftCorner.getVerticalAngle());
            }
        }

        public HaVaAngles LowerRightCorner
        {
            get
            {
                HaVaAnglesProxy lowerRightCorner = RectangularProxy.getLowerRightCorner();
                return new HaVaAngles(lowerRightCorner.getHorizontalAngle(), lowerRightCorner.getVerticalAngle());
            }
        }

        public void SetOppositeCorners(HaVaAngles upperleft, HaVaAngles lowerRight)
        {
            // Both corners are converted to proxy angles and sent in one call, so this wrapper
            // offers no way to set a single corner.
            RectangularProxy.setOppositeCorners(new HaVaAnglesProxy(upperleft.HorizontalAngle, upperleft.VerticalAngle), new HaVaAnglesProxy(lowerRight.HorizontalAngle, lowerRight.VerticalAngle));
        }

        private IFrameRectangularProxy RectangularProxy
        {
            get { return IFrameProxy.getFrameRectangular(ProxyObject); }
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
            // A rectangle is its own bounding frame, so the same instance is returned.
            get { return this; }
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

/*
 * Wraps a text display element so that its start point and text are read from and written straight
 * to the driver proxy, with no local copy kept.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
    internal class TextDisplayElement : DisplayElement, IDisplayElementText
    {
        public TextDisplayElement(IDisplayElementProxy proxyObject)
            : base(proxyObject, DisplayElementType.Text)
        {
        }
        public Point Start
        {
            get
            {
                PointProxy start = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();
                return new Point(start.X, start.Y);
            }
            set
            {
                // The proxy's point is fetched, updated and sent back through setStartPoint; the
                // getter returns a new Point, so editing that Point does not reach the proxy.
                PointProxy start = IDisplayElementProxy.getDisplayElementText(ProxyObject).getStartPoint();
                start.X = value.X;
                start.Y = value.Y;
                IDisplayElementProxy.getDisplayElementText(ProxyObject).setStartPoint(start);
            }
        }

        public string Text
        {
            get { return IDisplayElementProxy.getDisplayElementText(ProxyObject).getText(); }
            set { IDisplayElementProxy.getDisplayElementText(ProxyObject).setText(value); }
        }
    }
}

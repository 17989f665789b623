/*
 * Wraps a polygonal frame proxy so callers see vertex lists, vertical limits and bounds as managed
 * types. Every property reads from or writes to the wrapped proxy on each access. It goes through
 * per-aspect views (vertical limits, bounds, polygon) fetched fresh from ProxyObject, so no values
 * are cached here. Vertices cross the boundary by copying: reads turn each HaVaAnglesProxy into a
 * new HaVaAngles, and writes build a new HaVaAnglesVector and hand it to the proxy in one call.
 */
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi;

namespace App.Connection
{
    internal class PolygonalFrame : Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame, IFramePolygonal
    {
        /// <summary>
        /// The frame type is recovered by reverse lookup in FrameTypeMap, so a proxy reporting
        /// FT_Polygonal gives FrameType.Polygonal.
        /// </summary>
        public PolygonalFrame(IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        private IFrameVerticalLimitsProxy FrameVerticalLimits
        {
            get { return IFrameProxy.getFrameVerticalLimits(ProxyObject); }
        }

        private IFramePolygonalProxy FramePolygonal
        {
            get { return IFrameProxy.getFramePolygonal(ProxyObject); }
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
                IFrameRectangularProxy frameRectangularProxy = FrameBounds.getBoundingFrame();
                // The bounding proxy is cloned before wrapping and passed through MapFrame, which
                // picks the wrapper class from its frame type. If that wrapper is not rectangular,
                // the cast yields null; a null bounding proxy also gives null.
                return frameRectangularProxy != null ? MapFrame(frameRectangularProxy.clone()) as IFrameRectangular : null;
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

        private IFrameBoundsProxy FrameBounds
        {
            get { return IFrameProxy.getFrameBounds(ProxyObject); }
        }

        public ICollection<HaVaAngles> VertexList
        {
            get
            {
                // A fresh list is built on every read, so changing it does not alter the frame;
                // assign VertexList to write vertices back.
                List<HaVaAngles> haVaAnglesList = new List<HaVaAngles>();
                using (HaVaAnglesVector.HaVaAnglesVectorEnumerator enumerator = FramePolygonal.getVertexList().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        HaVaAnglesProxy current = enumerator.Current;
                        haVaAnglesList.Add(new HaVaAngles(current.getHorizontalAngle(), current.getVerticalAngle()));
                    }
                }
                return haVaAnglesList;
            }
            set
            {
                HaVaAnglesProxy havaAnglesProxy1 = null;
                List<HaVaAnglesProxy> havaAnglesProxyList = new List<HaVaAnglesProxy>();
                HaVaAnglesVector havaAnglesVector = new HaVaAnglesVector();
                // A null value is not rejected: an empty vector is passed to setVertexList
                // instead.
                if (value != null)
                {
                    using (IEnumerator<HaVaAngles> enumerator = value.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            HaVaAngles current = enumerator.Current;
                            havaAnglesProxy1 = new HaVaAnglesProxy(current.HorizontalAngle, current.VerticalAngle);
                            havaAnglesProxyList.Add(havaAnglesProxy1);
                            havaAnglesVector.Add(havaAnglesProxy1);
                        }
                    }
                }
                FramePolygonal.setVertexList(havaAnglesVector);
                havaAnglesProxyList.Clear();
            }
        }
    }
}

/*
 * Base wrapper shared by all frame kinds: it holds the driver proxy and the managed FrameType
 * derived from it, and MapFrame chooses the concrete subclass for a given proxy. Subclasses
 * reverse-map the proxy's type through FrameTypeMap before passing both to this constructor. They
 * then read their specific data from ProxyObject on demand.
 */
using System;
using App.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class Frame : IFrame, IProxyObjectHolder<IFrameProxy>
    {
        private readonly FrameType _frameType;
        private readonly IFrameProxy _proxyObject;

        /// <summary>
        /// FT_Rectangular and FT_RectangularHorizontalComplementary each have their own FrameType,
        /// yet MapFrame wraps both in FrameRectangular, so that class's FrameType may be either.
        /// </summary>
        public class FrameTypeMap : MappingTable<FrameTypeMap, FrameType, FrameTypeProxy>
        {
            protected override void Fill()
            {
                Add(FrameType.Rectangular, FrameTypeProxy.FT_Rectangular);
                Add(FrameType.RectangularComplementary, FrameTypeProxy.FT_RectangularHorizontalComplementary);
                Add(FrameType.Polygonal, FrameTypeProxy.FT_Polygonal);
                Add(FrameType.Dome, FrameTypeProxy.FT_Dome);
                Add(FrameType.Ring, FrameTypeProxy.FT_Ring);
                Add(FrameType.Full, FrameTypeProxy.FT_Full);
            }
        }

        public Frame(FrameType frameType, IFrameProxy proxyObject)
        {
            _frameType = frameType;
            _proxyObject = proxyObject;
        }
            
        public bool Equals(IFrame other)
        {
            // Equality is decided by the underlying proxies' equals. Null, or an IFrame that holds
            // no IFrameProxy, compares unequal.
            var frame = other as IProxyObjectHolder<IFrameProxy>;
            return frame != null && frame.ProxyObject.equals(ProxyObject);
        }

        public FrameType FrameType
        {
            get { return _frameType; }
        }

        public IFrameProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        public virtual void UpdateFromProxy()
        {
        }

        public static IFrame MapFrame(IFrameProxy proxyObject)
        {
            switch (proxyObject.getFrameType())
            {
                case FrameTypeProxy.FT_Rectangular:
                case FrameTypeProxy.FT_RectangularHorizontalComplementary:
                    return new FrameRectangular(proxyObject);
                case FrameTypeProxy.FT_Polygonal:
                    return new PolygonalFrame(proxyObject);
                case FrameTypeProxy.FT_Dome:
                    return new FrameDome(proxyObject);
                case FrameTypeProxy.FT_Ring:
                    return new FrameRing(proxyObject);
                case FrameTypeProxy.FT_Full:
                    return new FrameFull(proxyObject);
                // Any proxy frame type not listed in the cases above raises ArgumentException.
                default:
                    throw new ArgumentException("Unsupported frame type.");
            }
        }
    }
}

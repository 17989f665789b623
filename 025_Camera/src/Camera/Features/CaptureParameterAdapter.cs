/*
 * Adapts two driver capture parameters, white balance and image resolution, to the application's
 * capture parameter interfaces. Each adapter keeps only the proxy it was built with and, on every
 * call, fetches the typed sub-parameter from it and forwards the request. Values are translated in
 * both directions through a private mapping table. Because nothing else is stored, reads reflect
 * the driver at the moment of the call. Supported-value lists are yielded lazily, so the driver is
 * queried only when the result is enumerated.
 */
using System;
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Camera.Features
{
    /// <summary>
    /// Every member except Type reaches the driver through
    /// ProxyObject.getCaptureParameterWhiteBalance(), which is called anew on each access.
    /// </summary>
    class CaptureParameterWhiteBalance : ICaptureParameterWhiteBalance, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy proxy;

        public CaptureParameterWhiteBalance(ICaptureParameterProxy proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// A fixed tag that does not depend on the proxy, so callers can identify this adapter as
        /// white balance without a driver call.
        /// </summary>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.WhiteBalance; }
        }

        /// <summary>
        /// Iterator: the driver is queried when enumeration starts, not when the method is called.
        /// Each driver value is translated back to the application enum and needs a pair in
        /// WhiteBalanceTypeMap.
        /// </summary>
        public IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes()
        {
            WhiteBalanceTypeVector types = ProxyObject.getCaptureParameterWhiteBalance().listSupportedWhiteBalanceTypes();
            foreach (WhiteBalanceTypeProxy type in types)
            {
                yield return WhiteBalanceTypeMap.Map.MapValueToKey(type);
            }
        }

        /// <summary>
        /// The argument is translated to the driver value first, so Overcast is checked as
        /// WBT_Cloudy.
        /// </summary>
        public bool IsSupported(WhiteBalanceType whiteBalanceType)
        {
            return ProxyObject.getCaptureParameterWhiteBalance().
                isSupported(WhiteBalanceTypeMap.Map.MapKeyToValue(whiteBalanceType));
        }

        /// <summary>
        /// Both accessors go straight to the driver each time. Setting Sunny sends WBT_Daylight,
        /// and reading back WBT_Daylight yields Sunny.
        /// </summary>
        public WhiteBalanceType WhiteBalanceType
        {
            get { return WhiteBalanceTypeMap.Map.MapValueToKey(ProxyObject.getCaptureParameterWhiteBalance().getWhiteBalanceType()); }
            set { ProxyObject.getCaptureParameterWhiteBalance().setWhiteBalanceType(WhiteBalanceTypeMap.Map.MapKeyToValue(value)); }
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxy; }
        }

        public void UpdateFromProxy()
        {

        }

        /// <summary>
        /// Pairs each application white balance value with the matching driver value. A
        /// value added to either enum needs a pair here before it can be translated.
        /// </summary>
        private class WhiteBalanceTypeMap : MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>
        {
            /// <summary>
            /// The six keys and six driver values are all distinct, so each pair translates the
            /// same way in either direction.
            /// </summary>
            protected override void Fill()
            {
                Add(WhiteBalanceType.Auto, WhiteBalanceTypeProxy.WBT_Automatic);
                Add(WhiteBalanceType.AutomaticSimple, WhiteBalanceTypeProxy.WBT_AutomaticSimple);
                Add(WhiteBalanceType.Overcast, WhiteBalanceTypeProxy.WBT_Cloudy);
                Add(WhiteBalanceType.Sunny, WhiteBalanceTypeProxy.WBT_Daylight);
                Add(WhiteBalanceType.Artificial, WhiteBalanceTypeProxy.WBT_LightBulb);
                Add(WhiteBalanceType.Neon, WhiteBalanceTypeProxy.WBT_Neon);
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as the white balance adapter, but uses
    /// getCaptureParameterImageResolution() for every driver call.
    /// </summary>
    class CaptureParameterImageResolution : ICaptureParameterImageResolution, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy proxy;

        public CaptureParameterImageResolution(ICaptureParameterProxy proxy)
        {
            this.proxy = proxy;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.ImageResolution; }
        }

        /// <summary>
        /// Lazy like the white balance list. Each ResolutionProxy is translated through
        /// ResolutionMap only as it is yielded.
        /// </summary>
        public IEnumerable<Resolution> ListSupportedResolutions()
        {
            ResolutionVector resolutions = ProxyObject.getCaptureParameterImageResolution().listSupportedResolutions();
            foreach (ResolutionProxy resolution in resolutions)
            {
                yield return ResolutionMap.Map.MapValueToKey(resolution);
            }
        }

        public bool IsSupported(Resolution imageResolution)
        {
            return ProxyObject.getCaptureParameterImageResolution().
                isSupported(ResolutionMap.Map.MapKeyToValue(imageResolution));
        }

        /// <summary>
        /// Reads and writes pass straight through to the driver, with no local copy of the
        /// resolution.
        /// </summary>
        public Resolution Resolution
        {
            get { return ResolutionMap.Map.MapValueToKey(ProxyObject.getCaptureParameterImageResolution().getResolution()); }
            set { ProxyObject.getCaptureParameterImageResolution().setResolution(ResolutionMap.Map.MapKeyToValue(value)); }
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxy; }
        }

        public void UpdateFromProxy()
        {
            
        }

        private class ResolutionMap : MappingTable<ResolutionMap, Resolution, ResolutionProxy>
        {
       
        }
    }
}

using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using FrameRate = Brimeto.Ssi.Interfaces.Vision.Video.FrameRate;

namespace Camera.Features
{
    /// <summary>
    /// Adapter between the public frame-rate-maximum setting and the driver proxy; it keeps no
    /// state, so every read goes to the proxy.
    /// </summary>
    class FrameRateMaximumParameter : ICaptureParameterFrameRateMaximum, IVideoCaptureParameter, ICaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
    {
        public FrameRateMaximumParameter(ICaptureParameterProxy proxy)
        {
            ProxyObject = proxy;
        }

        public CaptureParameterType Type { get { return CaptureParameterType.FrameRateMaximum; } }
        /// <summary>
        /// Lazy iterator: the proxy is only queried when enumeration starts, and each driver value
        /// is mapped back to its public FrameRate.
        /// </summary>
        public IEnumerable<FrameRate> ListSupportedFrameRates()
        {
            var frameRateVector = ProxyObject.getCaptureParameterFrameRateMaximum().listSupportedFrameRates();
            using (var i = frameRateVector.GetEnumerator())
                while (i.MoveNext())
                {
                    yield return MappingTable<FrameRateMap, FrameRate, FrameRateProxy>.Map.MapValueToKey(i.Current);
                }
        }
        /// <summary>
        /// The public value is translated to its driver value before the proxy is asked.
        /// </summary>
        public bool IsSupported(FrameRate frameRate)
        {
            return ProxyObject.getCaptureParameterFrameRateMaximum().isSupported(MappingTable<FrameRateMap, FrameRate, FrameRateProxy>.Map.MapKeyToValue(frameRate));
        }

        public FrameRate FrameRateMaximum
        {
            get { return MappingTable<FrameRateMap, FrameRate, FrameRateProxy>.Map.MapValueToKey(ProxyObject.getCaptureParameterFrameRateMaximum().getFrameRateMaximum()); }
            set { ProxyObject.getCaptureParameterFrameRateMaximum().setFrameRateMaximum(MappingTable<FrameRateMap, FrameRate, FrameRateProxy>.Map.MapKeyToValue(value)); }
        }

        public ICaptureParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Empty because no value is cached here; the getters always read the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// One-to-one pairs between public and driver frame rates; a value not added here has no
        /// counterpart in either direction.
        /// </summary>
        private class FrameRateMap : MappingTable<FrameRateMap, FrameRate, FrameRateProxy>
        {
            protected override void Fill()
            {
                Add(FrameRate.Fps05, FrameRateProxy.FR_Fps05);
                Add(FrameRate.Fps10, FrameRateProxy.FR_Fps10);
                Add(FrameRate.Fps15, FrameRateProxy.FR_Fps15);
                Add(FrameRate.Fps20, FrameRateProxy.FR_Fps20);
                Add(FrameRate.Fps25, FrameRateProxy.FR_Fps25);
            }
        }
    }
}

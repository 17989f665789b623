/*
 * Wraps a camera feature proxy behind the public feature interface, translating capture parameter
 * types between the public enum and the proxy enum through the mapping table keyed on
 * CameraAdapter.CaptureParameterTypeMap. Types are mapped before calls go to the proxy, and proxy
 * results are mapped back the other way.
 */
namespace Camera.Features
{
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
    using Brimeto.Ssi.Interfaces.Vision.Camera;

    internal class CameraFeature : ICameraFeature, IProxyObjectHolder<ICameraFeatureProxy>
    {
        private readonly CameraFeatureType _featureType;
        private readonly ICameraFeatureProxy _proxyObject;

        public CameraFeature(CameraFeatureType featureType, ICameraFeatureProxy proxyObject)
        {
            _featureType = featureType;
            _proxyObject = proxyObject;
        }

        public CameraFeatureType FeatureType
        {
            get { return _featureType; }
        }

        public bool IsSupported(CaptureParameterType captureParameterType)
        {
            // Types with no proxy counterpart are reported as unsupported without calling the
            // proxy.
            if (MappingTable<CameraAdapter.CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>.Map.HasValueForKey(captureParameterType) == false)
                return false;

            return ProxyObject.isSupported(MappingTable<CameraAdapter.CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>.Map.MapKeyToValue(captureParameterType));
        }

        public ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
        {
            // Unlike IsSupported, the type is mapped without first checking for a mapping; the
            // proxy's result is wrapped by CameraAdapter.
            return CameraAdapter.WrapCaptureParameter(ProxyObject.createCaptureParameter(MappingTable<CameraAdapter.CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>.Map.MapKeyToValue(type)));
        }

        /// <summary>
        /// As an iterator this runs lazily: the proxy list is fetched when enumeration starts and
        /// again on each new enumeration.
        /// </summary>
        public IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
        {
            foreach( CaptureParameterTypeProxy captureParameterProxy in ProxyObject.listSupportedCaptureParameterTypes())
            {
                // Proxy types with no public counterpart are skipped, so the result can be shorter
                // than the proxy's list.
                if (MappingTable<CameraAdapter.CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>.Map.HasKeyForValue(captureParameterProxy))
                    yield return MappingTable<CameraAdapter.CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>.Map.MapValueToKey(captureParameterProxy);
            }
            
        }

        public ICameraFeatureProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        public void UpdateFromProxy()
        {
        }

    }
}

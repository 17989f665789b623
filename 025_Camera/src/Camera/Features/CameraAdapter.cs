/*
 * Adapts a camera proxy object to the public ICamera interface by translating enum values in both
 * directions through mapping tables and wrapping the proxy's features, properties and capture
 * parameters in adapter types. The proxy and sensor are fixed in the constructor. Wrapped features
 * are kept in a per-type dictionary, so repeated GetFeature calls return the same instance. The
 * capture-parameter queries walk every public field of CameraFeatureType by reflection, ask
 * HasFeature and then GetFeature for each one, and then add ImageFormat. ToProxyVector and
 * WrapCaptureParameter convert capture parameters between the public and proxy forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using static Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision.SsiVision;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Camera.Features
{
    /// <summary>
    /// The adapter both exposes the camera through ICamera and hands the underlying proxy back
    /// through IProxyObjectHolder, so callers can reach the proxy directly.
    /// </summary>
    internal class CameraAdapter : ICamera, IProxyObjectHolder<ICameraProxy>
    {
        /// <summary>
        /// Only the video and panorama feature wrappers receive this sensor; the image wrapper is
        /// built without it.
        /// </summary>
        private readonly ProxySensor m_ProxySensor;
        /// <summary>
        /// Filled only by GetFeature, and only with non-null wrappers. Nothing removes entries, so
        /// a cached wrapper lasts as long as the adapter.
        /// </summary>
        private readonly Dictionary<CameraFeatureType, ICameraFeature> m_CameraFeatureCache;
        /// <summary>
        /// Backing store for Parameter. Apart from that property, nothing in this class reads or
        /// writes it.
        /// </summary>
        private IEnumerable<ICaptureParameter> m_Parameter;
        private ICameraProxy m_ProxyObject;

        /// <summary>
        /// Unwraps each parameter to its proxy object, keeping the input order, and an empty
        /// sequence yields an empty vector. Every element must implement
        /// IProxyObjectHolder&lt;ICaptureParameterProxy&gt;. The first element that does not aborts
        /// the whole call with SsiException code -1, so no partial vector is returned.
        /// </summary>
        public static ICaptureParameterVector ToProxyVector(IEnumerable<ICaptureParameter> parameters)
        {
            ICaptureParameterVector captureParameters = new ICaptureParameterVector();
            foreach (var parameter in parameters)
            {
                var captureParamaterHolder = parameter as IProxyObjectHolder<ICaptureParameterProxy>;
                if (captureParamaterHolder != null)
                    captureParameters.Add(captureParamaterHolder.ProxyObject);
                else
                    throw new SsiException("Unknown ICaptureParameter subclass", -1);
            }
            return captureParameters;
        }

        public CameraAdapter(ProxySensor proxySensor, ICameraProxy proxy)
        {
            m_CameraFeatureCache = new Dictionary<CameraFeatureType, ICameraFeature>();
            m_ProxySensor = proxySensor;
            ProxyObject = proxy;
            // Starting with an empty list rather than null lets callers enumerate Parameter right
            // after construction.
            Parameter = new List<ICaptureParameter>();
        }

        /// <summary>
        /// Chooses the wrapper from the type tag the proxy reports about itself, not from any type
        /// the caller supplies. It handles the same twelve types that CaptureParameterTypeMap
        /// pairs, and any other tag throws SsiException code -1.
        /// </summary>
        internal static ICaptureParameter WrapCaptureParameter(ICaptureParameterProxy captureParameterProxy)
        {
            switch (captureParameterProxy.getType())
            {
                case CaptureParameterTypeProxy.CPT_Brightness:
                    return new BrightnessCaptureParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_Frame:
                    return new FrameCaptureParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_PanoramaOverlap:
                    return new PanoramaOverlapParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_FrameRateMaximum:
                    return new FrameRateMaximumParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_OpticalZoom:
                    return new OpticalZoomParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_Sharpness:
                    return new SharpnessParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_VideoDigitalZoom:
                    return new VideoDigitalZoomParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_VideoResolution:
                    return new VideoResolutionParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_WhiteBalance:
                    return new CaptureParameterWhiteBalance(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_VideoQuality:
                    return new VideoQualityParameter(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_ImageResolution:
                    return new CaptureParameterImageResolution(captureParameterProxy);
                case CaptureParameterTypeProxy.CPT_ImageFormat:
                    return new ImageFormatParameter(captureParameterProxy);
                default:
                    throw new SsiException("captureParameterProxy is not supported", -1);
            }
        }

        #region ICamera implementation

        public CameraInformation CameraInfo
        {
            // The proxy's camera information value is translated back to the public enum by a
            // reverse lookup in CameraInformationMap.
            get { return CameraInformationMap.Map.MapValueToKey(ProxyObject.getCameraInfo()); }
        }

        // capture parameter type
        internal class CaptureParameterTypeMap : MappingTable<CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>
        {
            /// <summary>
            /// Pairs each of twelve public capture parameter types one-to-one with its proxy value.
            /// The class is internal, so other code in the assembly can translate through its Map.
            /// </summary>
            protected override void Fill()
            {
                Add(CaptureParameterType.ImageFormat, CaptureParameterTypeProxy.CPT_ImageFormat);
                Add(CaptureParameterType.ImageResolution, CaptureParameterTypeProxy.CPT_ImageResolution);
                Add(CaptureParameterType.WhiteBalance, CaptureParameterTypeProxy.CPT_WhiteBalance);
                Add(CaptureParameterType.VideoResolution, CaptureParameterTypeProxy.CPT_VideoResolution);
                Add(CaptureParameterType.Brightness, CaptureParameterTypeProxy.CPT_Brightness);
                Add(CaptureParameterType.VideoDigitalZoom, CaptureParameterTypeProxy.CPT_VideoDigitalZoom);
                Add(CaptureParameterType.VideoQuality, CaptureParameterTypeProxy.CPT_VideoQuality);
                Add(CaptureParameterType.Frame, CaptureParameterTypeProxy.CPT_Frame);
                Add(CaptureParameterType.FrameRateMaximum, CaptureParameterTypeProxy.CPT_FrameRateMaximum);
                Add(CaptureParameterType.PanoramaOverlap, CaptureParameterTypeProxy.CPT_PanoramaOverlap);
                Add(CaptureParameterType.OpticalZoom, CaptureParameterTypeProxy.CPT_OpticalZoom);
                Add(CaptureParameterType.Sharpness, CaptureParameterTypeProxy.CPT_Sharpness);
            }
        }

        // property type
        class ImagingPropertyTypeMap : MappingTable<ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>
        {
            /// <summary>
            /// Nine property types are paired here. HasProperty and both GetProperty overloads test
            /// HasValueForKey against this table first, so a type missing from it never reaches the
            /// proxy.
            /// </summary>
            protected override void Fill()
            {
                Add(ImagingPropertyType.CameraID, ImagingPropertyTypeProxy.IPT_CameraID);
                Add(ImagingPropertyType.CameraSpecs, ImagingPropertyTypeProxy.IPT_CameraSpecs);
                Add(ImagingPropertyType.Intrinsic, ImagingPropertyTypeProxy.IPT_Intrinsic);
                Add(ImagingPropertyType.Lens, ImagingPropertyTypeProxy.IPT_Lens);
                Add(ImagingPropertyType.RelativeToTelescope, ImagingPropertyTypeProxy.IPT_CameraRelativeToTelescope);
                Add(ImagingPropertyType.SerialNumber, ImagingPropertyTypeProxy.IPT_SerialNumber);
                Add(ImagingPropertyType.Orientation, ImagingPropertyTypeProxy.IPT_Orientation);
                Add(ImagingPropertyType.CalibrationDate, ImagingPropertyTypeProxy.IPT_CalibrationDate);
                Add(ImagingPropertyType.Distortion, ImagingPropertyTypeProxy.IPT_Distortion);
            }
        }

        public bool HasProperty(ImagingPropertyType type)
        {
            // The && short-circuits, so an unmapped type returns false without calling hasProperty
            // on the proxy.
            return ImagingPropertyTypeMap.Map.HasValueForKey(type)
                && ProxyObject.hasProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
        }

        /// <summary>
        /// The typed key goes through the same map and proxy check as the untyped overload; T plays
        /// no part in the answer.
        /// </summary>
        public bool HasTypedProperty<T>(ImagingPropertyType<T> type) where T : class, IImagingProperty
        {
            return ImagingPropertyTypeMap.Map.HasValueForKey(type)
                && ProxyObject.hasProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
        }

        public IImagingProperty GetProperty(ImagingPropertyType type)
        {
            // check if there is an mapping
            if(!ImagingPropertyTypeMap.Map.HasValueForKey(type))
                return null;

            // The proxy is asked with the mapped type, but the switch dispatches on the type the
            // returned property reports. Only CameraID and Orientation are wrapped. Other mapped
            // types, such as Lens or Distortion, fall through to null.
            var proxyProperty = ProxyObject.getProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
            switch (proxyProperty.getImagingPropertyType())
            {
                case ImagingPropertyTypeProxy.IPT_CameraID:
                    return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(proxyProperty));
                case ImagingPropertyTypeProxy.IPT_Orientation:
                    return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(proxyProperty));
            }
            return null;
        }

        /// <summary>
        /// Works like the untyped overload, but the wrapper is cast with "as". When the requested
        /// type does not match what the proxy reports, the result is null instead of an exception.
        /// For example, a key whose T is OrientationProperty, answered by an IPT_CameraID property,
        /// yields a CameraIdProperty, and "as OrientationProperty" gives null.
        /// </summary>
        public TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty
        {
            // check if there is an mapping
            if (!ImagingPropertyTypeMap.Map.HasValueForKey(type))
                return default(TImagingProperty);

            var proxyProperty = ProxyObject.getProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
            switch (proxyProperty.getImagingPropertyType())
            {
                case ImagingPropertyTypeProxy.IPT_CameraID:
                    return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(proxyProperty)) as TImagingProperty;
                case ImagingPropertyTypeProxy.IPT_Orientation:
                    return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(proxyProperty)) as TImagingProperty;
            }
            return default(TImagingProperty);
        }

        // Feature Type
        class CameraFeatureTypeMap : MappingTable<CameraFeatureTypeMap, CameraFeatureType, CameraFeatureTypeProxy>
        {
            /// <summary>
            /// Four feature types are paired here. Unlike the property lookups, HasFeature and
            /// GetFeature translate through this table without testing HasValueForKey first.
            /// </summary>
            protected override void Fill()
            {
                Add(CameraFeatureType.Focus, CameraFeatureTypeProxy.CFT_Focus);
                Add(CameraFeatureType.Image, CameraFeatureTypeProxy.CFT_Image);
                Add(CameraFeatureType.Panoramic, CameraFeatureTypeProxy.CFT_Panorama);
                Add(CameraFeatureType.Video, CameraFeatureTypeProxy.CFT_Video);
            }
        }

        public bool HasFeature(CameraFeatureType type)
        {
            return ProxyObject.hasFeature(CameraFeatureTypeMap.Map.MapKeyToValue(type));
        }

        /// <summary>
        /// Forwards to HasFeature with the typed key used as the plain feature type.
        /// </summary>
        public bool HasTypedFeature<T>(CameraFeatureType<T> type) where T : class, ICameraFeature
        {
            return HasFeature(type);
        }

        /// <summary>
        /// Returns the cached wrapper when one exists, so the proxy is asked only on a cache miss.
        /// A null proxy feature returns null and is not cached, so the next call asks the proxy
        /// again.
        /// </summary>
        public ICameraFeature GetFeature(CameraFeatureType type)
        {
            if (m_CameraFeatureCache.ContainsKey(type))
                return m_CameraFeatureCache[type];

            var proxyFeature = ProxyObject.getFeature(CameraFeatureTypeMap.Map.MapKeyToValue(type));
            ICameraFeature cameraFeature = null;

            if (proxyFeature == null)
                return null;

            // Focus has no branch here, so for Focus the method returns null even when the proxy
            // supplies a feature.
            if (type == CameraFeatureType.Video)
                cameraFeature = new VideoCameraFeature(m_ProxySensor, ICameraFeatureProxy.getCameraFeatureVideo(proxyFeature));
            else if (type == CameraFeatureType.Image)
                cameraFeature = new CameraFeatureImage(ICameraFeatureProxy.getCameraFeatureImage(proxyFeature));
            else if (type == CameraFeatureType.Panoramic)
                cameraFeature = new PanoramaCameraFeature(m_ProxySensor, ICameraFeatureProxy.getCameraFeaturePanorama(proxyFeature));

            // Only a successfully wrapped feature is stored, which keeps null out of the cache.
            if (cameraFeature != null)
                m_CameraFeatureCache[type] = cameraFeature;

            return cameraFeature;
        }

        public TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature
        {
            // This is a direct cast, not "as". A null feature stays null, but a wrapper of a
            // different class throws InvalidCastException.
            return (TCameraFeature)GetFeature(type);
        }

        /// <summary>
        /// Reads the value of each public field of CameraFeatureType with GetValue(null). It stops
        /// at the first available feature whose wrapper supports the parameter type, so the
        /// reflection order of the fields decides which feature is asked first. GetFeature fills
        /// the feature cache as a side effect.
        /// </summary>
        public bool IsSupported(CaptureParameterType captureParameterType)
        {
            // check all available feature for support of the parameter
            var fields = (typeof(CameraFeatureType)).GetFields();
            for (int i = 0; i < fields.Length; ++i)
            {
                var camFeature = (CameraFeatureType)fields[i].GetValue(null);
                if (HasFeature(camFeature))
                {
                    // A feature that HasFeature reports but that GetFeature cannot wrap (Focus has
                    // no branch there) comes back null and is skipped.
                    var feature = GetFeature(camFeature);
                    if (feature != null && feature.IsSupported(captureParameterType))
                        return true;
                }
            }

            // Here is some additional code required for supporting cameras which are directly plugged to the object (without integration)
            if (captureParameterType == CaptureParameterType.ImageFormat)
                return true;

            // This is reached only when no feature supports the type and the type is not
            // ImageFormat.
            return false;
        }

        /// <summary>
        /// Collects the union of the parameter types of every available feature, in first-seen
        /// order, then appends ImageFormat. For example, if the Video feature lists VideoResolution
        /// and Brightness, and Panorama then lists Brightness and PanoramaOverlap, the result is
        /// VideoResolution, Brightness, PanoramaOverlap, ImageFormat.
        /// </summary>
        public IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
        {
            List<CaptureParameterType> availableParameterTypes = new List<CaptureParameterType>();
            var fields = (typeof(CameraFeatureType)).GetFields();
            for (int i = 0; i < fields.Length; ++i)
            {
                var camFeature = (CameraFeatureType)fields[i].GetValue(null);
                // GetFeature is called only after HasFeature confirms the feature, so unavailable
                // types never reach the proxy's getFeature or the cache.
                var feature = HasFeature(camFeature) ? GetFeature(camFeature) : null;
                if (feature != null)
                {
                    foreach (var captureParameterType in feature.ListSupportedCaptureParameterTypes())
                    {
                        // The Contains check keeps a parameter type that several features share
                        // from being listed more than once.
                        if (!availableParameterTypes.Contains(captureParameterType))
                            availableParameterTypes.Add(captureParameterType);
                    }
                }
            }

            // Here is some additional code required for supporting cameras which are directly plugged to the object (without integration)
            availableParameterTypes.Add(CaptureParameterType.ImageFormat);

            return availableParameterTypes;
        }

        /// <summary>
        /// Plain get and set with no validation, so a caller may replace the list with any
        /// sequence, including null.
        /// </summary>
        public IEnumerable<ICaptureParameter> Parameter 
        {
            get { return m_Parameter; }
            set { m_Parameter = value; }
        } 

        #endregion

        #region ICameraProxy wrapper

        // internal handling
        public ICameraProxy ProxyObject
        {
            // The setter is private and used only by the constructor, so the adapter stays bound
            // to one proxy for its whole life.
            get { return m_ProxyObject; }
            private set { m_ProxyObject = value; }
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing. Feature wrappers already held in the
        /// cache are not rebuilt.
        /// </summary>
        public void UpdateFromProxy()
        {

        }
        #endregion


    }
}

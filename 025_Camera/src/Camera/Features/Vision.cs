/*
 * Wraps a capture proxy behind the public imaging interfaces, with warning 1591 disabled so public
 * members need no XML doc comments. Each member narrows the stored proxy to its image view and
 * forwards the call, translating enums through mapping tables in both directions. Imaging
 * properties are fetched by type and wrapped in the matching typed class, and image bytes are
 * copied out of the proxy into a memory stream. A JPEG format wrapper, the proxy-side enums those
 * tables translate to, an assembly attribute and build constants complete the file.
 */
#pragma warning disable 1591
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;
using System;
using System.IO;
using System.Reflection;
using System.Linq.Expressions;

namespace Camera.Features
{
    /// <summary>
    /// Holds only the capture proxy and a cached timestamp; every other value is read from the
    /// proxy on each access, so Width, Format or Stream reflect the proxy's current answer.
    /// </summary>
    internal class ImageCapture : IImageCapture, IImagePropertyCapture, ICapture, IProxyObjectHolder<ICaptureProxy>
    {
        /// <summary>
        /// Null until TimeStamp is first read, then keeps the converted value so later reads skip
        /// the proxy.
        /// </summary>
        private DateTime? timeStamp = null;
        private ICaptureProxy proxyObject = null;
        /// <summary>
        /// Compiles because IImageCaptureProxy is assignable to ICaptureProxy; it is stored as the
        /// general capture type and narrowed again by this_.
        /// </summary>
        public ImageCapture(IImageCaptureProxy proxy)
        {
            ProxyObject = proxy;
        }
public ImageCapture(ICaptureProxy captureProxy)
        {
            ProxyObject = captureProxy;
        }
        /// <summary>
        /// Narrows the stored proxy anew on every access instead of caching the narrowed view; all
        /// image-specific members go through here.
        /// </summary>
        private  IImageCaptureProxy this_ { get { return IImageCaptureProxy.getIImageCapture(ProxyObject); } }
        /// <summary>
        /// Translates the proxy's capture type back to the public enum through CaptureTypeMap,
        /// which pairs only Image.
        /// </summary>
        public CaptureType CaptureType { get { return MappingTable<ImageCapture.CaptureTypeMap,CaptureType,CaptureTypeProxy>.Map.MapValueToKey(ProxyObject.getCaptureType()); }  }
        /// <summary>
        /// Adds the proxy value as seconds to the 1970 epoch start and caches it, e.g. 90061 lands
        /// one day, one hour, one minute and one second after that start.
        /// </summary>
        public DateTime TimeStamp { get { if (!timeStamp.HasValue){ timeStamp = new DateTime(1970,1,1,0,0,0).AddSeconds(this_.getTimeStamp());}; return timeStamp.Value; }  }
        public bool HasProperty (ImagingPropertyType type)
        {
            // The && short-circuits, so a type with no mapping entry returns false without calling
            // the proxy.
            return MappingTable<ImagingPropertyBase.ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>.Map.HasValueForKey(type) && this_.hasProperty(MappingTable<ImagingPropertyBase.ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>.Map.MapKeyToValue(type));}
        public bool HasProperty<TImagingProperty> (ImagingPropertyType<TImagingProperty> type) where TImagingProperty : IImagingProperty
        {
            // Casts the typed key to its untyped base so both overloads share one lookup.
            return HasProperty((ImagingPropertyType) type);}
        public IImagingProperty GetProperty(ImagingPropertyType type)
        {
            // Fetches the raw property first; null means the proxy has none, and no wrapper is
            // built.
            IImagingPropertyProxy al = this_.getProperty(MappingTable<ImagingPropertyBase.ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>.Map.MapKeyToValue(type));
            if (al == null) {
                return null;
            }
            // Each branch narrows the raw proxy with the accessor for that type and wraps it in
            // the matching property class.
            if (type == ImagingPropertyType.CameraSpecs) {
                return new CameraSpecsProperty(IImagingPropertyProxy.getImagePropertyCameraSpecs(al));
            }
            if (type == ImagingPropertyType.Intrinsic) {
                return new IntrinsicCameraProperty(IImagingPropertyProxy.getImagePropertyIntrinsic(al));
            }
            if (type == ImagingPropertyType.IntrinsicImage) {
                return new ImageGeometryProperty(IImagingPropertyProxy.getImagePropertyIntrinsicImage(al));
            }
            if (type == ImagingPropertyType.Distortion) {
                return new LensDistortionProperty(IImagingPropertyProxy.getImagePropertyIntrinsicDistortion(al));
            }
            if (type == ImagingPropertyType.CameraRelativeToTelescope) {
                return new ExtrinsicCameraProperty(IImagingPropertyProxy.getImagePropertyExtrinsicCameraRelativeToTelescope(al));
            }
            if (type == ImagingPropertyType.TelescopeRelativeToInstrument) {
                return new ExtrinsicTelescopeProperty(IImagingPropertyProxy.getImagePropertyExtrinsicTelescopeRelativeToInstrument(al));
            }
            if (type == ImagingPropertyType.WhiteBalance) {
                return new WhiteBalanceProperty(IImagingPropertyProxy.getImagePropertyWhiteBalance(al));
            }
            if (type == ImagingPropertyType.Flip) {
                return new FlipProperty(IImagingPropertyProxy.getImagePropertyFlip(al));
            }
            if (type == ImagingPropertyType.DigitalZoomStep) {
                return new DigitalZoomStepProperty(IImagingPropertyProxy.getImagePropertyDigitalZoomStep(al));
            }
            if (type == ImagingPropertyType.OpticalZoomStep) {
                return new OpticalZoomStepProperty(IImagingPropertyProxy.getImagePropertyOpticalZoomStep(al));
            }
            if (type == ImagingPropertyType.CameraID) {
                return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(al));
            }
            if (type == ImagingPropertyType.Orientation) {
                return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(al));
            }
            // Reached for any type with no branch above, even when the proxy returned a property,
            // so callers see null for both a missing and an unwrapped property.
            return null;
        }
        public TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty
        {
            // Routing through object lets the interface result be cast to the class-constrained
            // type parameter; null passes through, while a wrapper of another class throws
            // InvalidCastException.
            return (TImagingProperty)(object)GetProperty((ImagingPropertyType) type);}
        public Stream Stream
        {
            get
            {
                // The length is queried first and must be positive; zero or negative throws before
                // any buffer is allocated.
                int am = this_.getStreamLength();
                if (am <= 0)
                {
                    throw new InvalidOperationException();
                }
                byte[] al = new byte[am];
                // The proxy fills the buffer and returns a count that must equal the length, e.g.
                // a length of 4096 with 4000 written throws. Each read of Stream repeats the copy,
                // giving an independent MemoryStream.
                if (am != this_.getStream(al))
                {
                    throw new InvalidOperationException();
                }
                return new MemoryStream(al);
            }
        }
        /// <summary>
        /// Width and Height cast the proxy values to int and are not cached.
        /// </summary>
        public int Width { get { return (int) this_.getWidth(); }  }
        public int Height { get { return (int) this_.getHeight(); }  }
        public ImageFormatType Format
        {
            get { return MappingTable<ImageFormatMap, ImageFormatType, ImageFormatTypeProxy>.Map.MapValueToKey(this_.getFormat()); }
        }
        /// <summary>
        /// Pairs four public formats with proxy formats; IFT_RgbaPixels32NoHeader and IFT_RGB_Tiff
        /// from the proxy enum have no pair here.
        /// </summary>
        private class ImageFormatMap : MappingTable<ImageFormatMap, ImageFormatType, ImageFormatTypeProxy>
        {
            protected override void Fill()
            {
                Add(ImageFormatType.Jpeg, ImageFormatTypeProxy.IFT_Jpeg);
                Add(ImageFormatType.Bmp, ImageFormatTypeProxy.IFT_Bmp);
                Add(ImageFormatType.Raw, ImageFormatTypeProxy.IFT_Raw);
                Add(ImageFormatType.H264, ImageFormatTypeProxy.IFT_H264);
            }
        }
        /// <summary>
        /// The setter is private, so the proxy is fixed at construction and this_ always narrows
        /// the same object.
        /// </summary>
        public ICaptureProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
            private set
            {
                this.proxyObject = value;
            }
        }

        public class CaptureTypeMap : MappingTable<CaptureTypeMap, CaptureType, CaptureTypeProxy>
        {
            protected override void Fill()
            {
                // The only pair, matching the single CaptureTypeProxy member.
                Add(CaptureType.Image,CaptureTypeProxy.CT_Image);
            }
        }

        public void UpdateFromProxy()
        {
        }

    }
    /// <summary>
    /// Exposes JPEG quality by narrowing the base wrapper's ProxyObject to its JPEG proxy view.
    /// </summary>
    internal class ImageFormatJpeg : ImageFormatWrapper, IImageFormatJpeg, IImageFormat
    {
        public ImageFormatJpeg (IImageFormatProxy imageFormatProxy) : base(imageFormatProxy)
        {  }
        public IImageFormatJpegProxy JpegProxy { get { return IImageFormatProxy.getIImageFormatJpeg(ProxyObject); } }
        /// <summary>
        /// Getter and setter each narrow anew and pass the value straight through; no range check
        /// happens on this side.
        /// </summary>
        public double Quality { get { return this.JpegProxy.getQuality(); }  set { this.JpegProxy.setQuality(value); }  }
    }
    /// <summary>
    /// AllowMultiple is false, so an assembly can carry at most one instance.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : System.Attribute
    {
        private string version;
        public AssemblyVersionAttribute(string version)
        {
            // Null is rejected before storing; the private setter keeps Version unchanged after
            // construction.
            if (version == null)
            {
                throw new System.ArgumentNullException("version");
            }
            this.Version = version;
        }
        public string Version { get { return this.version; } private set { this.version = value; } }
    }
}

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// Members without explicit values number from zero in declaration order, as in every enum here
    /// except FrameRateProxy, so inserting or reordering members shifts the value of each later
    /// member.
    /// </summary>
    public enum CameraFeatureTypeProxy
    {
      CFT_Image,
      CFT_Panorama,
      CFT_Video,
      CFT_Focus
    }
    public enum CameraInformationProxy
    {
      CI_Default,
      CI_Tele,
      CI_Measure,
      CI_Overview,
      CI_Panorama,
      CI_Plummet
    }
    public enum CaptureParameterTypeProxy
    {
      CPT_Focus,
      CPT_WhiteBalance,
      CPT_Brightness,
      CPT_Sharpness,
      CPT_VideoDigitalZoom,
      CPT_OpticalZoom,
      CPT_ImageFormat,
      CPT_Frame,
      CPT_ImageResolution,
      CPT_VideoResolution,
      CPT_FrameRateMaximum,
      CPT_VideoStreamMode,
      CPT_VideoQuality,
      CPT_PanoramaOverlap,
      CPT_PanoramaFilePath
    }
    public enum CaptureTypeProxy
    {
      CT_Image
    }
    public enum EncodingProxy
    {
      E_None,
      E_H264
    }
    public enum ExposureTypeProxy
    {
      ET_Automatic,
      ET_Manual
    }
    public enum FlipTypeProxy
    {
      FT_NotFlipped,
      FT_HorizontalAndVertical
    }
    public enum FocusStateProxy
    {
      FS_Idle,
      FS_Focusing
    }
    public enum FocusTypeProxy
    {
      FT_Automatic,
      FT_Distance
    }
    public enum FrameDecoderTypeProxy
    {
      FDT_UNKNOWN,
      FDT_H264,
      FDT_JPEG
    }
    /// <summary>
    /// Each value equals its frames-per-second figure, so casting to int yields the rate directly.
    /// </summary>
    public enum FrameRateProxy
    {
      FR_Fps05 = 5,
      FR_Fps10 = 10, // 0x0000000A
      FR_Fps15 = 15, // 0x0000000F
      FR_Fps20 = 20, // 0x00000014
      FR_Fps25 = 25, // 0x00000019
    }
    public enum ImageFormatTypeProxy
    {
      IFT_Jpeg,
      IFT_Bmp,
      IFT_RgbaPixels32NoHeader,
      IFT_RGB_Tiff,
      IFT_Raw,
      IFT_H264
    }
    /// <summary>
    /// Declares more kinds than GetProperty wraps; HasProperty and GetProperty reach only those the
    /// imaging property type map pairs with a public type.
    /// </summary>
    public enum ImagingPropertyTypeProxy
    {
      IPT_SerialNumber,
      IPT_CameraID,
      IPT_Orientation,
      IPT_CalibrationDate,
      IPT_Calibration,
      IPT_Lens,
      IPT_JpegSettings,
      IPT_Aperture,
      IPT_Exposure,
      IPT_Flip,
      IPT_WhiteBalance,
      IPT_ExposureCompensation,
      IPT_Intrinsic,
      IPT_Distortion,
      IPT_IntrinsicImage,
      IPT_CameraSpecs,
      IPT_CameraRelativeToTelescope,
      IPT_TelescopeRelativeToInstrument,
      IPT_EdmRelativeToTelescope,
      IPT_SlopeDistance,
      IPT_DigitalZoomStep,
      IPT_OpticalZoomStep
    }
    public enum PanoramaStateProxy
    {
      Panorama_NotRunning,
      Panorama_Running
    }
    public enum PathStrategyTypeProxy
    {
      PST_Speed,
      PST_Quality
    }
    public enum ResolutionProxy
    {
      R_FiveMP,
      R_QXGA,
      R_XGA,
      R_XGA4TH,
      R_XGA16TH,
      R_WVGA752x480,
      R_WVGA4TH376x240,
      R_WVGA16TH184x120,
      R_VGA,
      R_QQVGA160x120,
      R_QVGA320x240
    }
    public enum VideoStreamModeProxy
    {
      VSM_UDP,
      VSM_RTP
    }
    public enum WhiteBalanceTypeProxy
    {
      WBT_Automatic,
      WBT_Daylight,
      WBT_LightBulb,
      WBT_Neon,
      WBT_Cloudy,
      WBT_AutomaticSimple
    }
    public enum ZoomTypeProxy
    {
      ZT_Incremental,
      ZT_Variable
    }
}

namespace Camera.Features
{
    /// <summary>
    /// The members are const, so their values are compiled into each caller rather than read from
    /// this class at run time.
    /// </summary>
    internal static class BuildInfo
    {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
        internal const string FileVersion = "2019.0.435.19147";
        internal const string ProductVersion = "2019.0.435.19147";
    }
}

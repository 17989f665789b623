using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Camera.Features
{
    /// <summary>
    /// Adapter for the image format setting; unlike the frame rate adapter it caches the wrapped
    /// format after the first read.
    /// </summary>
    class ImageFormatParameter : ICaptureParameterImageFormat, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private IImageFormat _imageFormat;

        public CaptureParameterType Type { get { return CaptureParameterType.ImageFormat; } }

	public ImageFormatParameter(ICaptureParameterProxy proxy)
        {
            ProxyObject = proxy;
        }

        public IEnumerable<ImageFormatType> ListSupportedImageFormatTypes()
        {
            var imageFormatTypeVector = ProxyObject.getCaptureParameterImageFormat().listSupportedImageFormatTypes();
            using (var i = imageFormatTypeVector.GetEnumerator())
                while (i.MoveNext())
                {
                    yield return MappingTable<ImageFormatWrapper.ImageFormatTypeMap, ImageFormatType, ImageFormatTypeProxy>.Map.MapValueToKey(i.Current);
                }
        }

        private ICaptureParameterImageFormatProxy sdkCaptureParameterImageFormat
        {
            get
            {
                return ProxyObject.getCaptureParameterImageFormat();
            }
        }

        public bool IsSupported(ImageFormatType imageFormatType)
        {
            return (sdkCaptureParameterImageFormat.isSupported(MappingTable<ImageFormatWrapper.ImageFormatTypeMap, ImageFormatType, ImageFormatTypeProxy>.Map.MapKeyToValue(imageFormatType)));
        }

        /// <summary>
        /// Throws ArgumentException when the proxy returns a format type that ImageFormatFromProxy
        /// cannot wrap.
        /// </summary>
        public IImageFormat CreateImageFormat(ImageFormatType type)
        {
            var sdkImageFormat = sdkCaptureParameterImageFormat.createImageFormat(MappingTable<ImageFormatWrapper.ImageFormatTypeMap, ImageFormatType, ImageFormatTypeProxy>.Map.MapKeyToValue(type));
            var imageFormat = ImageFormatFromProxy(sdkImageFormat);
            if(imageFormat == null)
                throw new System.ArgumentException("Unsupported Image format type.", "type");
            return imageFormat;
        }

        /// <summary>
        /// Only JPEG has a wrapper; any other type yields null, which callers treat as unsupported.
        /// </summary>
        private IImageFormat ImageFormatFromProxy(IImageFormatProxy imageFormatProxy)
        {
            var type = imageFormatProxy.getFormatType();
            switch (type)
            {
                case ImageFormatTypeProxy.IFT_Jpeg: return new ImageFormatJpeg(imageFormatProxy);
                default: return null;
            }
        }
        /// <summary>
        /// The first read falls back to a clone of the driver default when no format is set, then
        /// writes it back so the proxy and the cache agree.
        /// </summary>
        public IImageFormat ImageFormat
        {
            get
            {
                if (_imageFormat == null)
                {
                    var imageFormatProxy = sdkCaptureParameterImageFormat.getImageFormat();
                    if (imageFormatProxy == null)
                    {
                        imageFormatProxy = sdkCaptureParameterImageFormat.getDefaultImageFormat().clone();
                    }
                    // This may be null if the format is not JPEG; the field then stays null and
                    // the next read repeats this lookup.
                    _imageFormat = ImageFormatFromProxy(imageFormatProxy);
                    //Forcing to set ImageFormat in proxy layer
                    sdkCaptureParameterImageFormat.setImageFormat(imageFormatProxy);
                }
                return _imageFormat;
            }
            set
            {
                // Only ImageFormatJpeg carries a proxy object to pass down; any other
                // implementation, or null, is rejected before the cache changes.
                var imageFormat = value as ImageFormatJpeg;
                if(imageFormat == null)
                    throw new System.ArgumentException("Unknown ImageFormat subclass");
                _imageFormat = value;
                sdkCaptureParameterImageFormat.setImageFormat(imageFormat.ProxyObject);
            }
        }

        public ICaptureParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            //Nothing to do here. This object does not contain a data element.
        }
    }
}

/*
 * Holds the output format chosen for image and panoramic captures, together with the format types
 * the caller lists as supported. The constructor builds the starting format from the first listed
 * type through CreateImageFormat. An empty list makes First throw, and a first type other than
 * Jpeg, Raw or Bmp makes CreateImageFormat throw. IsSupported checks a type against the same
 * sequence that ListSupportedImageFormatTypes returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterImageFormat : ICaptureParameterImageFormat, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter
   {
      /// <summary>
      /// Quality given to each ImageFormatJpeg that CreateImageFormat builds; Raw and Bmp formats
      /// do not use it.
      /// </summary>
      private readonly double defaultQuality;
      /// <summary>
      /// Kept as the reference the caller passed, so each IsSupported call enumerates that sequence
      /// again.
      /// </summary>
      private readonly IEnumerable<ImageFormatType> supportedFormats;
      private IImageFormat imageFormat;
      public CaptureParameterImageFormat(IEnumerable<ImageFormatType> supportedFormats, double defaultQuality)
      {
         this.supportedFormats = supportedFormats;
         this.defaultQuality = defaultQuality;
         this.ImageFormat = this.CreateImageFormat(this.supportedFormats.First<ImageFormatType>());
      }
      public IEnumerable<ImageFormatType> ListSupportedImageFormatTypes()
      {
         return this.supportedFormats;
      }
      public bool IsSupported(ImageFormatType imageFormatType)
      {
         return this.ListSupportedImageFormatTypes().Contains<ImageFormatType>(imageFormatType);
      }
      /// <summary>
      /// Jpeg gets the default quality; Raw and Bmp get a basic format; any other type throws
      /// ArgumentException.
      /// </summary>
      public IImageFormat CreateImageFormat(ImageFormatType type)
      {
         if (type == ImageFormatType.Jpeg)
         {
            return (IImageFormat)new ImageFormatJpeg(this.defaultQuality);
         }
         if (type != ImageFormatType.Raw && type != ImageFormatType.Bmp)
            throw new ArgumentException("Unsupported Image format type.", "type");
         return (IImageFormat)new ImageFormatBasic(type);
      }
      public IImageFormat ImageFormat
      {
         get
         {
            return this.imageFormat;
         }
         set
         {
            this.imageFormat = value;
         }
      }
      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.ImageFormat;
         }
      }
   }
}

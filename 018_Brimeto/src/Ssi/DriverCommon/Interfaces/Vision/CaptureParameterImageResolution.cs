/*
 * Holds the image resolution for image and panoramic captures, next to the caller's list of
 * supported resolutions. The constructor stores the list and the default as given. IsSupported
 * looks a resolution up in that list with Contains, which compares using the Resolution type's
 * default equality.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterImageResolution : ICaptureParameterImageResolution, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter
   {
      /// <summary>
      /// Stored as the caller's reference, so IsSupported enumerates this sequence again on every
      /// call.
      /// </summary>
      private readonly IEnumerable<Resolution> supportedResolutions;
      private Resolution resolution;
      public CaptureParameterImageResolution(IEnumerable<Resolution> supportedResolutions, Resolution defaultResolution)
      {
         this.supportedResolutions = supportedResolutions;
         this.Resolution = defaultResolution;
      }

      public IEnumerable<Resolution> ListSupportedResolutions()
      {
         return this.supportedResolutions;
      }

      public bool IsSupported(Resolution imageResolution)
      {
         return this.ListSupportedResolutions().Contains<Resolution>(imageResolution);
      }

      public Resolution Resolution
      {
         get
         {
            return this.resolution;
         }
         set
         {
            this.resolution = value;
         }
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.ImageResolution;
         }
      }
   }
}

/*
 * Holds the video resolution and the resolutions the caller supplied as supported. Resolution is
 * set in the constructor and can be changed through its setter. IsSupported is a separate query
 * that searches the supplied list with Contains, using the Resolution type's default equality.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterVideoResolution : ICaptureParameterVideoResolution, IVideoCaptureParameter, ICaptureParameter
   {
      /// <summary>
      /// The caller's sequence is kept by reference and enumerated anew by each IsSupported call.
      /// </summary>
      private readonly IEnumerable<Resolution> supportedResolutions;
      private Resolution resolution;
      public CaptureParameterVideoResolution(IEnumerable<Resolution> supportedResolutions, Resolution defaultResolution)
      {
         this.supportedResolutions = supportedResolutions;
         this.Resolution = defaultResolution;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.VideoResolution;
         }
      }

      public IEnumerable<Resolution> ListSupportedResolutions()
      {
         return this.supportedResolutions;
      }

      public bool IsSupported(Resolution videoResolution)
      {
         return this.ListSupportedResolutions().Contains<Resolution>(videoResolution);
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
   }
}

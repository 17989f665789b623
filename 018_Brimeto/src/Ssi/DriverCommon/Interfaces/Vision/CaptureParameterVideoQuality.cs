/*
 * Holds a single video quality value for video captures, reported under the VideoQuality parameter
 * type. The constructor sets it through the Quality property, which stores any double as given.
 */
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterVideoQuality : ICaptureParameterVideoQuality, IVideoCaptureParameter, ICaptureParameter
   {
      private double quality;
      public CaptureParameterVideoQuality(double quality)
      {
         this.Quality = quality;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.VideoQuality;
         }
      }
      public double Quality
      {
         get
         {
            return this.quality;
         }
         set
         {
            this.quality = value;
         }
      }
   }
}

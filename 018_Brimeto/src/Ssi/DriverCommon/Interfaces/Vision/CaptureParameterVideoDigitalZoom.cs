/*
 * Describes a video digital zoom as a table of magnifications addressed by 1-based steps, with the
 * current step kept alongside. NumberOfSteps equals the table length, and GetMagnification maps a
 * step to its factor.
 */
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterVideoDigitalZoom : ICaptureParameterVideoDigitalZoom, IVideoCaptureParameter, ICaptureParameter
   {
      private readonly double[] magnifications;
      private int zoomStep;
      public CaptureParameterVideoDigitalZoom(double[] magnifications, int zoomStep)
      {
         this.magnifications = magnifications;
         this.ZoomStep = zoomStep;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.VideoDigitalZoom;
         }
      }

      public int NumberOfSteps
      {
         get
         {
            return this.magnifications.Length;
         }
      }

      public int ZoomStep
      {
         get
         {
            return this.zoomStep;
         }
         set
         {
            this.zoomStep = value;
         }
      }

      public double GetMagnification(int zoomStep)
      {
         // Step n reads index n - 1, so step 1 gives the first entry. A step of 0, or one beyond
         // the table length, throws IndexOutOfRangeException.
         return this.magnifications[zoomStep - 1];
      }
   }
}

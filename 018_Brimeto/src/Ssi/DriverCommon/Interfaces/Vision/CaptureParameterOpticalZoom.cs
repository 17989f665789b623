/*
 * Describes an optical zoom as an ordered table of magnifications addressed by 1-based zoom steps,
 * plus the currently chosen step. NumberOfSteps is the table length, so usable steps run from 1 to
 * NumberOfSteps.
 */
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterOpticalZoom : ICaptureParameterOpticalZoom, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
   {
      private readonly double[] magnifications;
      private int zoomStep;
      public CaptureParameterOpticalZoom(double[] magnifications, int zoomStep)
      {
         this.magnifications = magnifications;
         this.ZoomStep = zoomStep;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.OpticalZoom;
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
         // Steps are 1-based: with magnifications {1.0, 2.0, 4.0}, step 1 reads index 0 and gives
         // 1.0, and step 3 gives 4.0. Step 0 or 4 throws IndexOutOfRangeException.
         return this.magnifications[zoomStep - 1];
      }
   }
}

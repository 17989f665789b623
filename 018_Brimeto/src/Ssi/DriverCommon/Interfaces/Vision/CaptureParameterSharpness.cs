/*
 * Holds a sharpness modifier limited to the range from 0 to MaxSharpnessValue inclusive. The
 * maximum is set once in the constructor because its setter is private. The SharpnessModifier
 * setter checks each new value against 0 and that maximum.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterSharpness : ICaptureParameterSharpness, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
   {
      private int sharpnessModifier;
      private int maxSharpnessValue;
      public CaptureParameterSharpness(int maxSharpness, int defaultSharpnessModifier)
      {
         this.MaxSharpnessValue = maxSharpness;
         this.sharpnessModifier = defaultSharpnessModifier;
      }
      public int MaxSharpnessValue
      {
         get
         {
            return this.maxSharpnessValue;
         }
         private set
         {
            this.maxSharpnessValue = value;
         }
      }
      public int SharpnessModifier
      {
         get
         {
            return this.sharpnessModifier;
         }
         set
         {
            // With a maximum of 10, values 0 through 10 are stored. -1 or 11 throws
            // ArgumentOutOfRangeException naming the value parameter.
            if (value < 0)
               throw new ArgumentOutOfRangeException("value", "Sharpness must not be smaller than 0.");
            if (value > this.MaxSharpnessValue)
               throw new ArgumentOutOfRangeException("value", "Sharpness must not be greater than max contrast.");
            this.sharpnessModifier = value;
         }
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.Sharpness;
         }
      }
   }
}

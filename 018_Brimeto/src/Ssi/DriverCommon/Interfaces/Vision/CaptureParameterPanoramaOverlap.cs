/*
 * Holds the panorama overlap as an integer bounded by a minimum and a maximum. The Overlap setter
 * reads the bounds at the time of each call and rejects values outside the inclusive range from
 * OverlapMinimum to OverlapMaximum. The bounds can be changed through their own setters, and a new
 * range applies only to later Overlap assignments.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
   public class CaptureParameterPanoramaOverlap : ICaptureParameterPanoramaOverlap, IPanoramicCaptureParameter, ICaptureParameter
   {
      private int overlap;
      private int overlapMaximum;
      private int overlapMinimum;
      public CaptureParameterPanoramaOverlap(int overlap, int min, int max)
      {
         this.overlap = overlap;
         this.OverlapMinimum = min;
         this.OverlapMaximum = max;
      }

      public CaptureParameterType Type
      {
         get
         {
            return CaptureParameterType.PanoramaOverlap;
         }
      }

      public int Overlap
      {
         get
         {
            return this.overlap;
         }
         set
         {
            // Both bounds are inclusive. With min 10 and max 50, the values 10 and 50 are stored,
            // while 9 or 51 throws ArgumentOutOfRangeException naming Overlap.
            if (value < this.OverlapMinimum)
               throw new ArgumentOutOfRangeException("Overlap", string.Format("Overlap must not be smaller than {0}", (object)this.OverlapMinimum));
            if (value > this.OverlapMaximum)
               throw new ArgumentOutOfRangeException("Overlap", string.Format("Overlap must not be greater than {0}", (object)this.OverlapMaximum));
            this.overlap = value;
         }
      }

      public int OverlapMaximum
      {
         get
         {
            return this.overlapMaximum;
         }
         set
         {
            this.overlapMaximum = value;
         }
      }

      public int OverlapMinimum
      {
         get
         {
            return this.overlapMinimum;
         }
         set
         {
            this.overlapMinimum = value;
         }
      }
   }
}

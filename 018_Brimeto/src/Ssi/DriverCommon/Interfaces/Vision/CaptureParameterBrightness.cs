/*
 * Holds a brightness capture setting as an integer bounded by a minimum and maximum fixed at
 * construction. The type is reported as Brightness, and later assignments outside the bounds
 * throw.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
  public class CaptureParameterBrightness : ICaptureParameterBrightness, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
  {
    private int brightness;
    private int minBrightness;
    private int maxBrightness;

    /// <summary>
    /// The bounds are set only here, through private setters, so they stay fixed for the object's
    /// lifetime. The default is written straight to the field and does not pass the range check.
    /// </summary>
    public CaptureParameterBrightness(int minBrightness, int maxBrightness, int defaultBrightness)
    {
      this.MinBrightness = minBrightness;
      this.MaxBrightness = maxBrightness;
      this.brightness = defaultBrightness;
    }

    public CaptureParameterType Type
    {
      get
      {
        return CaptureParameterType.Brightness;
      }
    }

    public int MinBrightness
    {
      get
      {
        return this.minBrightness;
      }
      private set
      {
        this.minBrightness = value;
      }
    }

    public int MaxBrightness
    {
      get
      {
        return this.maxBrightness;
      }
      private set
      {
        this.maxBrightness = value;
      }
    }

    public int Brightness
    {
      get
      {
        return this.brightness;
      }
      set
      {
        // Both bounds are inclusive. With min 0 and max 100, the values 0 and 100 are accepted,
        // while -1 and 101 throw ArgumentOutOfRangeException and leave the stored value unchanged.
        if (value < this.MinBrightness)
          throw new ArgumentOutOfRangeException("value", "Brightness must not be smaller than min brightness.");
        if (value > this.MaxBrightness)
          throw new ArgumentOutOfRangeException("value", "Brightness must not be greater than max brightness.");
        this.brightness = value;
      }
    }
  }
}

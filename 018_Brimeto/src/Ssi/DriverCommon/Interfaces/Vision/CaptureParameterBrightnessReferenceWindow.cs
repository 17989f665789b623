/*
 * Stores the brightness reference window as a centre column, a centre row and a size, each
 * normalized to the closed range 0 to 1, and reports its type as BrightnessReferenceWindow. Every
 * value, including those given to the constructor, goes through a setter that rejects anything
 * outside that range.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
  public class CaptureParameterBrightnessReferenceWindow : ICaptureParameterBrightnessReferenceWindow, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
  {
    private double centerColumn;
    private double centerRow;
    private double windowSize;

    /// <summary>
    /// The constructor assigns through the properties, so an out-of-range argument throws here and
    /// no object is returned.
    /// </summary>
    public CaptureParameterBrightnessReferenceWindow(double normCol, double normRow, double normSize)
    {
      this.NormalizedCenterColumn = normCol;
      this.NormalizedCenterRow = normRow;
      this.NormalizedWindowSize = normSize;
    }

    public CaptureParameterType Type
    {
      get
      {
        return CaptureParameterType.BrightnessReferenceWindow;
      }
    }

    public double NormalizedCenterColumn
    {
      get
      {
        return this.centerColumn;
      }
      set
      {
        // Both ends are inclusive, so 0.0 and 1.0 pass while -0.1 and 1.5 throw
        // ArgumentOutOfRangeException.
        if (value < 0.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        if (value > 1.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        this.centerColumn = value;
      }
    }

    public double NormalizedCenterRow
    {
      get
      {
        return this.centerRow;
      }
      set
      {
        if (value < 0.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        if (value > 1.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        this.centerRow = value;
      }
    }

    public double NormalizedWindowSize
    {
      get
      {
        return this.windowSize;
      }
      // Size is checked on its own against the same range, with no link to the centre values. A
      // centre column of 0.9 with a size of 0.5 is therefore accepted by these setters.
      set
      {
        if (value < 0.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        if (value > 1.0)
          throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
        this.windowSize = value;
      }
    }
  }
}

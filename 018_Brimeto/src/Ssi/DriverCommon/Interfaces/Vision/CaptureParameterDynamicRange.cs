/*
 * Wraps one DynamicRange value as an image capture parameter of type DynamicRange. The property
 * stores any value without checking it.
 */
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
  public class CaptureParameterDynamicRange : ICaptureParameterDynamicRange, IImageCaptureParameter, ICaptureParameter
  {
    private DynamicRange dynamicRange;

    /// <summary>
    /// The constructor assigns through the property, so it behaves the same as setting DynamicRange
    /// later.
    /// </summary>
    public CaptureParameterDynamicRange(DynamicRange range)
    {
      this.DynamicRange = range;
    }

    public CaptureParameterType Type
    {
      get
      {
        return CaptureParameterType.DynamicRange;
      }
    }

    public DynamicRange DynamicRange
    {
      get
      {
        return this.dynamicRange;
      }
      set
      {
        this.dynamicRange = value;
      }
    }
  }
}

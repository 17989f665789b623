/*
 * Serves as a panoramic capture frame setting. It keeps the frame types a device supports together
 * with min and max limits, builds new frames of a requested supported type, and holds the
 * currently chosen frame. CreateFrame only builds a frame and returns it, so storing it takes a
 * separate assignment to Frame, which is not checked against the supported types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
  public class CaptureParameterFrame : ICaptureParameterFrame, IPanoramicCaptureParameter, ICaptureParameter
  {
    /// <summary>
    /// The sequence is kept as given rather than copied, so listing and CreateFrame both see
    /// whatever it yields at the time of the call.
    /// </summary>
    private readonly IEnumerable<FrameType> supportedFrameTypes;
    private readonly double min;
    private readonly double max;
    /// <summary>
    /// Stays null until something assigns Frame.
    /// </summary>
    private IFrame frame;

    public CaptureParameterFrame(IEnumerable<FrameType> supportedFrameTypes, double min, double max)
    {
      this.supportedFrameTypes = supportedFrameTypes;
      this.min = min;
      this.max = max;
    }

    public IEnumerable<FrameType> ListAllFrameTypes()
    {
      return this.supportedFrameTypes;
    }

    public IFrame CreateFrame(FrameType frameType)
    {
      // The membership check runs first, so a known type missing from the list throws
      // ArgumentException. Only a value outside the listed cases that is still in the list reaches
      // the default branch.
      if (!ListAllFrameTypes().Contains<FrameType>(frameType))
        throw new ArgumentException("Unsupported frame type.");
      switch (frameType)
      {
        case FrameType.Rectangular:
          // Every frame kind receives the same min and max that were given to this parameter.
          return (IFrame) new FrameRectangular(this.min, this.max);
        case FrameType.RectangularComplementary:
          return (IFrame) new FrameRectangularComplementary(this.min, this.max);
        case FrameType.Polygonal:
          return (IFrame) new FramePolygonal(this.min, this.max);
        case FrameType.Full:
          return (IFrame) new FrameFull(this.min, this.max);
        case FrameType.Ring:
          return (IFrame) new FrameRing(this.min, this.max);
        case FrameType.Dome:
          return (IFrame) new FrameDome(this.min, this.max);
        case FrameType.Planar:
          return (IFrame) new FramePlanar(this.min, this.max);
        default:
          throw new ArgumentOutOfRangeException("frameType", (object) frameType, (string) null);
      }
    }

    public IFrame Frame
    {
      get
      {
        return this.frame;
      }
      set
      {
        this.frame = value;
      }
    }

    public CaptureParameterType Type
    {
      get
      {
        return CaptureParameterType.Frame;
      }
    }
  }
}

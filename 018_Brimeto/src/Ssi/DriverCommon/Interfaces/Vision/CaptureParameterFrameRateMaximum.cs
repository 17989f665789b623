/*
 * Keeps the highest frame rate a video capture may use, limited to a supplied set of supported
 * rates. Setting a rate outside that set throws NotSupportedException, and the stored value stays
 * as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
  public class CaptureParameterFrameRateMaximum : ICaptureParameterFrameRateMaximum, IVideoCaptureParameter, ICaptureParameter
  {
    private readonly IEnumerable<FrameRate> supportedFrameRates;
    private FrameRate frameRateMaximum;

    /// <summary>
    /// The default is stored without the support check that the property setter applies.
    /// </summary>
    public CaptureParameterFrameRateMaximum(IEnumerable<FrameRate> supportedFrameRates, FrameRate defaultFrameRate)
    {
      this.supportedFrameRates = supportedFrameRates;
      this.frameRateMaximum = defaultFrameRate;
    }

    public IEnumerable<FrameRate> ListSupportedFrameRates()
    {
      return this.supportedFrameRates;
    }

    /// <summary>
    /// The supplied sequence is searched with Contains on each call, using FrameRate's default
    /// equality.
    /// </summary>
    public bool IsSupported(FrameRate frameRate)
    {
      return this.ListSupportedFrameRates().Contains<FrameRate>(frameRate);
    }

    public FrameRate FrameRateMaximum
    {
      get
      {
        return this.frameRateMaximum;
      }
      set
      {
        if (!this.IsSupported(value))
          throw new NotSupportedException("Unsupported framerate.");
        this.frameRateMaximum = value;
      }
    }

    public CaptureParameterType Type
    {
      get
      {
        return CaptureParameterType.FrameRateMaximum;
      }
    }
  }
}

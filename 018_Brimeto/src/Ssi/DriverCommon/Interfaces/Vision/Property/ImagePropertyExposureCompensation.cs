using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
  /// <summary>
  /// Gives information about the exposure compensation of the image. This is the exponent in
  /// change power of two for the exposures sensivity like the ISO value.
  /// </summary>
  /// <see cref="https://en.wikipedia.org/wiki/Exposure_value" />
  public class ImagePropertyExposureCompensation : IImagePropertyExposureCompensation
  {
    /// <summary>
    /// The value is an exponent of two, so plus one doubles the exposure and minus one halves it.
    /// </summary>
    public ImagePropertyExposureCompensation(double eValue)
    {
      ExposureValue = eValue;
    }


    public ImagingPropertyType ImagingPropertyType
    {
      get { return ImagingPropertyType.ExposureCompensation; }
    }

    /// <summary>
    /// Zero means no compensation.
    /// </summary>
    public double ExposureValue { get; private set; }
  }
}

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure compensation the image was taken with.
    /// </summary>
    public interface IImagePropertyExposureCompensation : IImagingProperty
    {
        /// <summary>
        /// Gets the exposure value.
        /// </summary>
        double ExposureValue { get; }
    }
}

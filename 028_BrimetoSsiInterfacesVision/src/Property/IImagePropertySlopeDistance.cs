namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Slope distance measured when the image was taken.
    /// </summary>
    public interface IImagePropertySlopeDistance : IImagingProperty
    {
        /// <summary>
        /// Gets the slope distance in meter.
        /// </summary>
        double SlopeDistance { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Jpeg format of an image.
    /// </summary>
    public interface IImageFormatJpeg : IImageFormat
    {
        /// <summary>
        /// Gets or sets the jpeg quality.
        /// </summary>
        double Quality { get; set; }
    }
}

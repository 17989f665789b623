namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Format of an image.
    /// </summary>
    public interface IImageFormat
    {
        /// <summary>
        /// Gets the type of the format.
        /// </summary>
        ImageFormatType FormatType { get; }
    }
}

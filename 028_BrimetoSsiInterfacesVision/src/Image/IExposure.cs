namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure of an image.
    /// </summary>
    public interface IExposure
    {
        /// <summary>
        /// Gets the type of the exposure.
        /// </summary>
        ExposureType ExposureType { get; }
    }
}

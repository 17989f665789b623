namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Orientation of the camera.
    /// </summary>
    public interface ICameraImagePropertyOrientation : IImagingProperty
    {
        /// <summary>
        /// Gets the orientation of the camera.
        /// </summary>
        string Orientation { get; }
    }
}

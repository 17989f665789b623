namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Identifier of the camera.
    /// </summary>
    public interface ICameraImagePropertyCameraId : IImagingProperty
    {
        /// <summary>
        /// Gets the identifier of the camera.
        /// </summary>
        int ID { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Serial number of the camera.
    /// </summary>
    public interface ICameraImagePropertySerialNumber : IImagingProperty
    {
        /// <summary>
        /// Gets the serial number of the camera.
        /// </summary>
        string SerialNumber { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Calibration angles of the camera.
    /// </summary>
    public interface ICameraImagePropertyCalibration : IImagingProperty
    {
        /// <summary>
        /// Gets the horizontal angle in radian.
        /// </summary>
        double HorizontalAngle { get; }

        /// <summary>
        /// Gets the vertical angle in radian.
        /// </summary>
        double VerticalAngle { get; }
    }
}

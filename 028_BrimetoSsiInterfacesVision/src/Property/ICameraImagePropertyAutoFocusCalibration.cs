namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Auto focus calibration of the camera.
    /// </summary>
    public interface ICameraImagePropertyAutoFocusCalibration : IImagingProperty
    {
        /// <summary>
        /// Gets the focus offset in face 1.
        /// </summary>
        double OffsetFace1 { get; }

        /// <summary>
        /// Gets the focus offset in face 2.
        /// </summary>
        double OffsetFace2 { get; }
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Date of the last calibration of the camera.
    /// </summary>
    public interface ICameraImagePropertyCalibrationDate : IImagingProperty
    {
        /// <summary>
        /// Gets the date of the calibration.
        /// </summary>
        DateTime CalibrationDate { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibration parameter naming the camera to calibrate.
    /// </summary>
    public interface ICalibrationParameterCameraInformation : ICalibrationParameter
    {
    }
}

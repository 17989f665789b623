namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Calibration states of the tilt sensor
    /// </summary>
    public enum TiltSensorCalibrationState
    {
    }
}

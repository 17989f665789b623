namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A requirement that must be met before a calibration can run.
    /// </summary>
    public interface ICalibrationRequirement
    {
    }
}

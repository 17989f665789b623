namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    /// States of the electronic bubble
    /// </summary>
    public enum ElectronicBubbleState
    {
        /// <summary>Ok</summary>
        Ok = 0,

        /// <summary>Needs calibration</summary>
        NeedsCalibration = 1,

        /// <summary>Calibration expired</summary>
        CalibrationExpired = 2
    }
}

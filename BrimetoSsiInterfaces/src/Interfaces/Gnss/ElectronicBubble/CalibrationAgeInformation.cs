using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    ///     Age of the last calibration of the electronic bubble.
    /// </summary>
    public class CalibrationAgeInformation
    {
        /// <summary>
        ///     Creates a new instance of the CalibrationAgeInformation.
        /// </summary>
        /// <param name="lastCalibration">The time of the last calibration.</param>
        /// <param name="calibrationAgeLimit">The calibration age limit [h].</param>
        public CalibrationAgeInformation(DateTime lastCalibration, int calibrationAgeLimit)
        {
            LastCalibration = lastCalibration;
            CalibrationAgeLimit = calibrationAgeLimit;
        }

        /// <summary>
        ///     Gets the time of the last calibration.
        /// </summary>
        public DateTime LastCalibration { get; private set; }

        /// <summary>
        ///     Gets the calibration age limit [h].
        /// </summary>
        public int CalibrationAgeLimit { get; private set; }
    }
}

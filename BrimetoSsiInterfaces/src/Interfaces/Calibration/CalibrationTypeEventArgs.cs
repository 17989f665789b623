using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Provides the new active calibration type.
    /// </summary>
    public class CalibrationTypeEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="calibrationType">The new active calibration type.</param>
        public CalibrationTypeEventArgs(CalibrationType calibrationType)
        {
            CalibrationType = calibrationType;
        }

        /// <summary>
        /// Gets the active calibration type.
        /// </summary>
        public CalibrationType CalibrationType { get; private set; }
    }
}

/*
 * Holds a calibration validity period in hours and tags itself with a fixed parameter type, so
 * callers can find it through the calibration parameter interface.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public class CalibrationParameterValidityPeriod : ICalibrationParameterValidityPeriod
    {
        private int _hours;
        public CalibrationParameterValidityPeriod (int defaultHours)
        {
            // Goes through the Hours setter, which accepts any int, so a zero or negative default
            // is stored unchanged.
            Hours = defaultHours;
        }

        #region ICalibrationParameter implementation

        public CalibrationParameterType Type
        {
            get
            {
                return CalibrationParameterType.ValidityPeriod;
            }
        }

        #endregion

        #region ICalibrationParameterValidityPeriod implementation

        public int Hours
        {
            get
            {
                return _hours;
            }
            set
            {
                _hours = value;
            }
        }

        #endregion
    }
}

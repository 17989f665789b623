/*
 * Holds one ignore-warning flag for calibration and tags itself with a fixed parameter type, so
 * callers can recognise it through the common calibration parameter interface.
 */
using Brimeto.Ssi.Interfaces.Calibration;


namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    public class CalibrationParameterIgnoreWarning : ICalibrationParameterIgnoreWarning
    {
        private bool _ignore = false;
        public CalibrationParameterIgnoreWarning(bool ignore)
        {
            _ignore = ignore;
        }

        #region ICalibrationParameter implementation

        /// <summary>
        /// The type tag is fixed for the class, so it never changes with the flag's value.
        /// </summary>
        public CalibrationParameterType Type
        {
            get
            {
                return CalibrationParameterType.IgnoreWarning;
            }
        }

        #endregion

        #region ICalibrationParameterIgnoreWarning implementation

        /// <summary>
        /// Virtual, so a subclass can change how the flag is read or stored.
        /// </summary>
        public virtual bool Ignore
        {
            get
            {
                return _ignore;
            }
            set
            {
                _ignore = value;
            }
        }

        #endregion
    }
}

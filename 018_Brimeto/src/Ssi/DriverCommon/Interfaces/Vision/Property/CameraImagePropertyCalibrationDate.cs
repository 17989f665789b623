/*
 * Wraps one calibration date as a property tagged CalibrationDate; the value can only be set
 * through the constructor.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyCalibrationDate : ICameraImagePropertyCalibrationDate
    {
        /// <summary>
        /// The DateTime is kept as passed, with no range check.
        /// </summary>
        public CameraImagePropertyCalibrationDate(DateTime calibrationDate)
        {
            CalibrationDate = calibrationDate;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CalibrationDate; }
        }

        public DateTime CalibrationDate { get; private set; }
    }
}

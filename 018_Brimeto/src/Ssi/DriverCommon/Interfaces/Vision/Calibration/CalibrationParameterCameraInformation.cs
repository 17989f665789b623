using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Holds the camera a calibration runs for, with the cameras it may be chosen from. The value
    /// is plain storage; the calibration checks the choice when it runs.
    /// </summary>
    public class CalibrationParameterCameraInformation : ICalibrationParameterCameraInformation
    {
        private readonly IEnumerable<CameraInformation> _availableCameras;
        private CameraInformation _cameraInformation;

        public CalibrationParameterCameraInformation(CameraInformation cameraInformation, IEnumerable<CameraInformation> availableCameras)
        {
            _cameraInformation = cameraInformation;
            _availableCameras = availableCameras;
        }

        #region ICalibrationParameter implementation

        public CalibrationParameterType Type
        {
            get
            {
                return CalibrationParameterTypeVision.CameraInformation;
            }
        }

        #endregion

        /// <summary>
        /// The camera the calibration runs for.
        /// </summary>
        public CameraInformation CameraInformation
        {
            get
            {
                return _cameraInformation;
            }
            set
            {
                _cameraInformation = value;
            }
        }

        /// <summary>
        /// Lists the cameras the calibration may run for.
        /// </summary>
        public IEnumerable<CameraInformation> ListAvailableCameras()
        {
            return _availableCameras;
        }
    }
}

using System;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Interface for vision calibration parameter types
    /// </summary>
    public class CalibrationParameterTypeVision : CalibrationParameterType
    {
        /// <summary>
        /// Camera information calibration parameter type
        /// </summary>
        public static readonly CalibrationParameterTypeVision<ICalibrationParameterCameraInformation> CameraInformation = new CalibrationParameterTypeVision<ICalibrationParameterCameraInformation>("Camera Information");
        /// <summary>
        /// Creates a new specialized calibration parameter type with a description
        /// </summary>
        /// <param name="name">Description of the calibration parameter type being created</param>
        public CalibrationParameterTypeVision(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Identifies a specific type of <see cref="ICalibrationParameter"/>.
    /// </summary>
    /// <typeparam name="TCalibrationParameter">Type of the calibration parameter this object identifies.</typeparam>
    public class CalibrationParameterTypeVision<TCalibrationParameter> : CalibrationParameterTypeVision where TCalibrationParameter : ICalibrationParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationParameterTypeVision{TCalibrationParameter}"/> class.
        /// </summary>
        /// <param name="name">Description of the calibration parameter type being created</param>
        public CalibrationParameterTypeVision(string name)
            : base(name)
        {

        }
    }
}

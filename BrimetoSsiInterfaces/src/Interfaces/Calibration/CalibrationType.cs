namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a kind of calibration (see <see cref="CalibrationContainer"/>). Two ids are equal when they have the same class and name.
    /// </summary>
    public class CalibrationType
    {
        private readonly string name;

        /// <summary>
        /// No calibration.
        /// </summary>
        public static readonly CalibrationType None = new CalibrationType("None");

        /// <summary>
        /// Tilt sensor calibration.
        /// </summary>
        public static readonly CalibrationType<TiltSensorCalibration> TiltSensorCalibration = new CalibrationType<TiltSensorCalibration>("TiltSensorCalibration");

        /// <summary>
        /// Magnetometer calibration.
        /// </summary>
        public static readonly CalibrationType<MagnetometerCalibration> MagnetometerCalibration = new CalibrationType<MagnetometerCalibration>("MagnetometerCalibration");

        /// <summary>
        /// Magnetometer alignment.
        /// </summary>
        public static readonly CalibrationType<MagnetometerAlignment> MagnetometerAlignment = new CalibrationType<MagnetometerAlignment>("MagnetometerAlignment");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected CalibrationType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the id.
        /// </summary>
        /// <returns>The name.</returns>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Two ids are equal when they have the same class and name.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True when equal.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as CalibrationType;
            return other != null && other.GetType() == GetType() && other.name == name;
        }

        /// <summary>
        /// Returns the hash code of the name.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }
    }
}

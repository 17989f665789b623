namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a kind of <see cref="ICalibrationParameter"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class CalibrationParameterType
    {
        private readonly string name;

        /// <summary>
        /// Parameter to ignore calibration warnings (see <see cref="ICalibrationParameterIgnoreWarning"/>).
        /// </summary>
        public static readonly CalibrationParameterType IgnoreWarning = new CalibrationParameterType("Ignore Warning");

        /// <summary>
        /// Parameter for the calibration validity period (see <see cref="ICalibrationParameterValidityPeriod"/>).
        /// </summary>
        public static readonly CalibrationParameterType ValidityPeriod = new CalibrationParameterType("Validity Period");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public CalibrationParameterType(string name)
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
            var other = obj as CalibrationParameterType;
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

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Identifies a kind of <see cref="ICalibrationResult"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class CalibrationResultType
    {
        private readonly string name;

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected CalibrationResultType(string name)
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
            var other = obj as CalibrationResultType;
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

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Exception if a calibration could not be carried out.
    /// </summary>
    public class CalibrationException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public CalibrationException(string message) : base(message, 0)
        {
        }
    }
}

using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the sensor failed to carry out an operation.
    /// </summary>
    public class SensorException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public SensorException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs the exception with the exception that caused it.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        public SensorException(string message, Exception innerException) : base(message, 0, innerException)
        {
        }
    }
}

namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the communication with the sensor failed.
    /// </summary>
    public class ConnectionException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public ConnectionException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        /// <param name="errorCode">Error code of the device or driver.</param>
        public ConnectionException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}

namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the sensor is not connected.
    /// </summary>
    public class NotConnectedException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        public NotConnectedException() : base("Sensor is not connected.", 0)
        {
        }

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public NotConnectedException(string message) : base(message, 0)
        {
        }
    }
}

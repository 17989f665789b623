namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the sensor is already connected.
    /// </summary>
    public class AlreadyConnectedException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public AlreadyConnectedException(string message) : base(message, 0)
        {
        }
    }
}

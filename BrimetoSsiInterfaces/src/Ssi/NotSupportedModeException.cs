namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the operation is not supported in the current mode.
    /// </summary>
    public class NotSupportedModeException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public NotSupportedModeException(string message) : base(message, 0)
        {
        }
    }
}

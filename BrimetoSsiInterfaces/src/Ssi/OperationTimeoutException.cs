namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the operation timed out.
    /// </summary>
    public class OperationTimeoutException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public OperationTimeoutException(string message) : base(message, 0)
        {
        }
    }
}

namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the operation is not supported.
    /// </summary>
    public class OperationNotSupportedException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public OperationNotSupportedException(string message) : base(message, 0)
        {
        }
    }
}

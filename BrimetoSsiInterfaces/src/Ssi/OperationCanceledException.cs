namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the operation has been canceled.
    /// </summary>
    public class OperationCanceledException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public OperationCanceledException(string message) : base(message, 0)
        {
        }
    }
}

namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the instrument is already in use by another client.
    /// </summary>
    public class InstrumentInUseException : SsiException
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public InstrumentInUseException(string message) : base(message, 0)
        {
        }
    }
}

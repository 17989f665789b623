using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Base of the exceptions thrown by sensors and drivers.
    /// </summary>
    public class SsiException : Exception
    {
        private int errorCode;

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        /// <param name="errorCode">Error code of the device or driver; 0 when there is none.</param>
        /// <param name="exception">The exception that caused this one, if any.</param>
        public SsiException(string message, int errorCode = 0, Exception exception = null) : base(message, exception)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Gets the error code of the device or driver; 0 when there is none.
        /// </summary>
        public int ErrorCode
        {
            get { return errorCode; }
            private set { errorCode = value; }
        }
    }
}

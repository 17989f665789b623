namespace App.Licensing
{
    using System;

    /// <summary>
    /// Thrown when the application license cannot be read, does not verify or does not allow what
    /// was asked.
    /// </summary>
    public class LicenseException : Exception
    {
        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public LicenseException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        public LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

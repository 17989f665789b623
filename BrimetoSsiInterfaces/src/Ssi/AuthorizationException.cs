namespace Brimeto.Ssi
{
    /// <summary>
    /// Exception if the instrument refused access because of its PIN or PUK.
    /// </summary>
    public class AuthorizationException : SsiException
    {
        private int errorReason;
        private bool isPinLocked;
        private bool providedPinWasNotValid;
        private bool isPukLocked;
        private bool providedPukWasNotValid;

        /// <summary>
        /// Constructs the exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        /// <param name="welvotroErrorCode">Error code of the instrument.</param>
        /// <param name="errorReason">Reason given by the instrument.</param>
        /// <param name="isPinLocked">True if the instrument is locked by its PIN.</param>
        /// <param name="providedPinWasNotValid">True if a PIN was given and was not valid.</param>
        /// <param name="isPukLocked">True if the instrument is locked by its PUK.</param>
        /// <param name="providedPukWasNotValid">True if a PUK was given and was not valid.</param>
        public AuthorizationException(string message, int welvotroErrorCode, int errorReason, bool isPinLocked, bool providedPinWasNotValid, bool isPukLocked, bool providedPukWasNotValid)
            : base(message, welvotroErrorCode)
        {
            ErrorReason = errorReason;
            IsPinLocked = isPinLocked;
            ProvidedPinWasNotValid = providedPinWasNotValid;
            IsPukLocked = isPukLocked;
            ProvidedPukWasNotValid = providedPukWasNotValid;
        }

        /// <summary>
        /// Gets the reason given by the instrument.
        /// </summary>
        public int ErrorReason
        {
            get { return errorReason; }
            private set { errorReason = value; }
        }

        /// <summary>
        /// Gets whether the instrument is locked by its PIN.
        /// </summary>
        public bool IsPinLocked
        {
            get { return isPinLocked; }
            private set { isPinLocked = value; }
        }

        /// <summary>
        /// Gets whether a PIN was given and was not valid.
        /// </summary>
        public bool ProvidedPinWasNotValid
        {
            get { return providedPinWasNotValid; }
            private set { providedPinWasNotValid = value; }
        }

        /// <summary>
        /// Gets whether the instrument is locked by its PUK.
        /// </summary>
        public bool IsPukLocked
        {
            get { return isPukLocked; }
            private set { isPukLocked = value; }
        }

        /// <summary>
        /// Gets whether a PUK was given and was not valid.
        /// </summary>
        public bool ProvidedPukWasNotValid
        {
            get { return providedPukWasNotValid; }
            private set { providedPukWasNotValid = value; }
        }
    }
}

using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Exception to tell that a target doesn't supports a specific action. For example:
    ///     lasing with a <see cref="ITarget" /> or
    ///     close distance measurement with the <see cref="ITarget" />
    /// </summary>
    public class TargetNotSupportedException : SsiException
    {
        /// <summary>
        ///     Constructs the exception with a predefined message. "Target does not support the desired action."
        /// </summary>
        public TargetNotSupportedException() : this("Target does not support the desired action.")
        {
        }

        /// <summary>
        ///     Constructs exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public TargetNotSupportedException(string message) : base(message, 0)
        {
        }
    }
}

using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Exception if no <see cref="ITarget" /> is configured on the instrument but a function require it for to execute.
    /// </summary>
    public class NoTargetConfiguredException : SsiException
    {
        /// <summary>
        ///     Constructor with default message "No target configured".
        /// </summary>
        public NoTargetConfiguredException() : this("No target configured")
        {
        }

        /// <summary>
        ///     Constructor with custom message.
        /// </summary>
        /// <param name="message">Custom error message.</param>
        public NoTargetConfiguredException(string message) : base(message, 0)
        {
        }

        /// <summary>
        ///     Constructor with custom message and another assigned exception.
        /// </summary>
        /// <param name="message">Custom error message.</param>
        /// <param name="inner">Another assigned exception.</param>
        public NoTargetConfiguredException(string message, Exception inner) : base(message, 0, inner)
        {
        }
    }
}

using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Exception if target is lost during measurement or tracking.
    /// </summary>
    public class TargetLostException : SsiException
    {
        /// <summary>
        ///     Constructs exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public TargetLostException(string message) : base(message, 0)
        {
        }
    }
}

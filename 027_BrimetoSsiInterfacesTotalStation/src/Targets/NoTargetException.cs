using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Exception if no target found during measurement.
    /// </summary>
    public class NoTargetException : SsiException
    {
        /// <summary>
        ///     Constructs exception.
        /// </summary>
        /// <param name="message">Exception error message.</param>
        public NoTargetException(string message) : base(message, 0)
        {
        }
    }
}

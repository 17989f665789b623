using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    ///     Exception which is thrown if an identifier for a target is undefined.
    /// </summary>
    public class WrongTargetIdException :SsiException
    {
        /// <summary>
        ///     Constructor with custom message.
        /// </summary>
        /// <param name="message">Custom error message.</param>
        public WrongTargetIdException(string message) : base(message, 0)
        {
        }
    }
}

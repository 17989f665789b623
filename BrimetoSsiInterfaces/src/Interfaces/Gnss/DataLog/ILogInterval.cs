namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log interval.
    /// </summary>
    public interface ILogInterval : ILogInfo
    {
        /// <summary>
        /// Gets the interval.
        /// </summary>
        double Interval { get; }
    }
}

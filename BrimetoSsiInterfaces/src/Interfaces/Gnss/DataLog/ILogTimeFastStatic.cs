namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log time fast static.
    /// </summary>
    public interface ILogTimeFastStatic : ILogInfo
    {
        /// <summary>
        /// Gets the time4 SV.
        /// </summary>
        uint Time4SV { get; }

        /// <summary>
        /// Gets the time5 SV.
        /// </summary>
        uint Time5SV { get; }

        /// <summary>
        /// Gets the time6 SV.
        /// </summary>
        uint Time6SV { get; }
    }
}

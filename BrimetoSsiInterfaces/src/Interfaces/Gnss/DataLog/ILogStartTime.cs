using System;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log start time.
    /// </summary>
    public interface ILogStartTime : ILogInfo
    {
        /// <summary>
        /// Gets the start time.
        /// </summary>
        DateTime StartTime { get; }
    }
}

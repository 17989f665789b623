using System;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log start time parameter.
    /// </summary>
    public interface ILogStartTimeParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        DateTime StartTime { get; set; }
    }
}

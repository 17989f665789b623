using System;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner Resolution Management
    /// </summary>
    public interface IResolutionTimeBased : IScanResolution
    {
        /// <summary>
        /// Gets or Sets Time Based.
        /// </summary>
        TimeSpan TimeLimit { get; set; }

        /// <summary>
        /// Gets Min Time Based.
        /// </summary>
        TimeSpan TimeLimitMin { get; }
        
        /// <summary>
        /// Gets Max Time Based.
        /// </summary>
        TimeSpan TimeLimitMax { get; }
    }
}

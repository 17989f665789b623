using System;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// The scan resolution interface.
    /// </summary>
    public interface IScanResolution : IEquatable<IScanResolution>
    {
        /// <summary>
        /// Gets resolution type of resolution.
        /// </summary>
        ResolutionType ResolutionType { get; }
    }
}

using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target with an id.
    /// </summary>
    public interface IPrismIdTarget : IPrismAdvancedTarget
    {
        /// <summary>
        /// Gets or sets the target id.
        /// </summary>
        int TargetId { get; set; }

        /// <summary>
        /// Lists the supported target ids.
        /// </summary>
        /// <returns>The supported ids.</returns>
        IEnumerable<int> ListSupportedTargetIds();
    }
}

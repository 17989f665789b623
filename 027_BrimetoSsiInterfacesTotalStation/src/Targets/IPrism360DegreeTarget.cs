using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// 360 degree prism target.
    /// </summary>
    public interface IPrism360DegreeTarget : IPrismWithSizeTarget
    {
        /// <summary>
        /// Gets or sets the lock mode.
        /// </summary>
        Prism360DegreeTargetLockMode TargetLockMode { get; set; }

        /// <summary>
        /// Lists the supported lock modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes();
    }
}

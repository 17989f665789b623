using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target with working modes.
    /// </summary>
    public interface IPrismAdvancedTarget : IPrismTarget
    {
        /// <summary>
        /// Gets or sets the working mode.
        /// </summary>
        WorkingMode WorkingMode { get; set; }

        /// <summary>
        /// Gets the target state.
        /// </summary>
        TargetState State { get; }

        /// <summary>
        /// Lists the supported working modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<WorkingMode> ListSupportedWorkingModes();

        /// <summary>
        /// Returns whether a working mode is supported.
        /// </summary>
        /// <param name="workingMode">The working mode.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(WorkingMode workingMode);
    }
}

using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner Resolution Management
    /// </summary>
    public interface IResolutionPreset : IScanResolution
    {
        /// <summary>
        /// Gets list of supported preset level resolution types.
        /// </summary>
        IEnumerable<PresetType> ListSupportedPresetTypes { get; }

        /// <summary>
        /// Gets or sets Preset Resolution Types.
        /// </summary>
        PresetType PresetType { get; set; }

        /// <summary>
        /// Gets list of supported sub level numbers.
        /// </summary>
        IEnumerable<int> ListSupportedSubLevel { get; }

        /// <summary>
        /// Gets or sets sub level resolution.
        /// </summary>
        int SubLevel { get; set; }
    }
}

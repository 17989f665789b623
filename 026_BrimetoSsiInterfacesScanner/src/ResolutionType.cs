namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Specifies the type of resolution to be used while capturing scan data.
    /// </summary>
    public enum ResolutionType
    {
        /// <summary>
        /// Angular based resolution
        /// </summary>
        Angular,

        /// <summary>
        /// Spatial based resolution
        /// </summary>
        Spatial,

        /// <summary>
        /// Preset level resolution for angular based resolution.
        /// </summary>
        PresetAngular,

        /// <summary>
        /// Preset level resolution for spatial based resolution.
        /// </summary>
        PresetSpatials,

        /// <summary>
        /// TimeBased resolution
        /// </summary>
        TimeBased,

        /// <summary>
        /// Speed based resolution
        /// </summary>
        Speed,

        /// <summary>
        /// Preset level resolution for speed based resolution.
        /// </summary>
        PresetSpeed,
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Direct reflex target with search range settings.
    /// </summary>
    public interface IDirectReflexAdvancedTarget : IDirectReflexTarget
    {
        /// <summary>
        /// Gets or sets whether weak signals are used.
        /// </summary>
        bool UseWeakSignal { get; set; }

        /// <summary>
        /// Gets the lowest allowed search range [m].
        /// </summary>
        double DRSearchRangeMinLimit { get; }

        /// <summary>
        /// Gets the highest allowed search range [m].
        /// </summary>
        double DRSearchRangeMaxLimit { get; }

        /// <summary>
        /// Gets or sets the start of the search range [m].
        /// </summary>
        double DRSearchRangeMin { get; set; }

        /// <summary>
        /// Gets or sets the end of the search range [m].
        /// </summary>
        double DRSearchRangeMax { get; set; }
    }
}

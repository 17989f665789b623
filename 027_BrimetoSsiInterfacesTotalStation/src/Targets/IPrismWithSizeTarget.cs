namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target of a given size.
    /// </summary>
    public interface IPrismWithSizeTarget : IPrismAdvancedTarget
    {
        /// <summary>
        /// Gets the target size [m].
        /// </summary>
        double TargetSize { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A target that the total station aims at.
    /// </summary>
    public interface ITarget
    {
        /// <summary>
        /// Gets the type of the target.
        /// </summary>
        TargetType TargetType { get; }
    }
}

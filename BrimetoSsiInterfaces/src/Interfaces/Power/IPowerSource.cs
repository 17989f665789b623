namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// A power source of a sensor.
    /// </summary>
    public interface IPowerSource
    {
        /// <summary>
        /// Gets the name of the power source.
        /// </summary>
        string Name { get; }
    }
}

namespace Brimeto.Ssi
{
    /// <summary>
    /// A driver, which creates the sensors of its instrument type.
    /// </summary>
    public interface IDriver
    {
        /// <summary>
        /// Creates a sensor of this driver.
        /// </summary>
        /// <returns>The created sensor.</returns>
        ISensor CreateSensor();
    }
}

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: the installed memory of the sensor in bytes.
    /// </summary>
    public interface ISensorInstalledMemoryProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        long Value { get; }
    }
}

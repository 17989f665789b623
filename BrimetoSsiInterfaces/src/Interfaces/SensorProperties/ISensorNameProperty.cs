namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: the name of the sensor.
    /// </summary>
    public interface ISensorNameProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        string Value { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: the serial number of the sensor.
    /// </summary>
    public interface ISensorSerialNumberProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        string Value { get; }
    }
}

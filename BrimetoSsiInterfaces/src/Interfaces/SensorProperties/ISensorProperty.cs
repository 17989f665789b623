namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// A property of a sensor.
    /// </summary>
    public interface ISensorProperty
    {
        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        SensorPropertyType SensorPropertyType { get; }
    }
}

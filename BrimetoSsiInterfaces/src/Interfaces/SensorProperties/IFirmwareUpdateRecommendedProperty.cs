namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: whether a firmware update is recommended.
    /// </summary>
    public interface IFirmwareUpdateRecommendedProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        bool Value { get; }
    }
}

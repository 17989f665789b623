using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Describes the sensor receiver id property.
    /// </summary>
    public interface ISensorReceiverIdProperty : ISensorProperty
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        int Value { get; set; }
    }
}

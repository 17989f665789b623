using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Describes the sensor number of channels property.
    /// </summary>
    public interface ISensorNumberOfChannelsProperty : ISensorProperty
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        int Value { get; set; }
    }
}

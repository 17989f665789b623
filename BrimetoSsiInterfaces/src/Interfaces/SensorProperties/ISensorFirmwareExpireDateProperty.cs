using System;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: the expire date of the sensor firmware.
    /// </summary>
    public interface ISensorFirmwareExpireDateProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        DateTime Value { get; }
    }
}

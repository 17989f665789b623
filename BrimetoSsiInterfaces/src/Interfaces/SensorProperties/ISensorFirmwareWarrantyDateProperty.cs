using System;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Sensor property: the warranty date of the sensor firmware.
    /// </summary>
    public interface ISensorFirmwareWarrantyDateProperty : ISensorProperty
    {
        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        DateTime Value { get; }
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using System;
    using Brimeto.Ssi.Interfaces.SensorProperties;

    /// <summary>
    ///     Defines SensorFirmwareWarrantyDateProperty.
    /// </summary>
    public class SensorFirmwareWarrantyDateProperty : ISensorFirmwareWarrantyDateProperty
    {
        /// <summary>
        ///     This member stores the value object.
        /// </summary>
        private DateTime _value;

        /// <summary>
        ///     Gets the value of the property.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public DateTime Value
        {
            get
            {
                return _value;
            }

            // Stored as given; an unset value reads as DateTime.MinValue.
            set
            {
                _value = value;
            }
        }

        /// <summary>
        ///     Gets the sensor property type.
        /// </summary>
        /// <value>
        ///     The type of the sensor property.
        /// </value>
        public SensorPropertyType SensorPropertyType
        {
            get
            {
                // Fixed tag used by the sensor property lookups to find this holder by type.
                return SensorPropertyType.FirmwareWarrantyDate;
            }
        }
    }
}

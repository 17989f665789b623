namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using Brimeto.Ssi.Interfaces.SensorProperties;

    /// <summary>
    ///     Defines SensorSerialNumberProperty.
    /// </summary>
    public class SensorSerialNumberProperty : ISensorSerialNumberProperty
    {
        /// <summary>
        ///     This member stores the value object.
        /// </summary>
        private string _value;

        /// <summary>
        ///     Gets the value of the property.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public string Value
        {
            get
            {
                return _value;
            }

            // Stored as given; null is accepted and is the value until set.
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
                return SensorPropertyType.SerialNumber;
            }
        }
    }
}

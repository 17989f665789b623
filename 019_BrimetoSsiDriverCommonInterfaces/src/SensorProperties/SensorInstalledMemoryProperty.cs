namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using System;
    using Brimeto.Ssi.Interfaces.SensorProperties;

    /// <summary>
    ///     Defines SensorInstalledMemoryProperty.
    /// </summary>
    public class SensorInstalledMemoryProperty : ISensorInstalledMemoryProperty
    {
        /// <summary>
        ///     This member stores the value object.
        /// </summary>
        private Int64 _value;

        /// <summary>
        ///     Gets the value of the property.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public Int64 Value
        {
            get
            {
                return _value;
            }

            // Stored as given; no check rejects zero or negative sizes, and the unit is not fixed
            // here.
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
                return SensorPropertyType.InstalledMemory;
            }
        }
    }
}

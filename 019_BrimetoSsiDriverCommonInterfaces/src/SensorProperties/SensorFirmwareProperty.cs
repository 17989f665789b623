namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using System;
    using Brimeto.Ssi.Interfaces.SensorProperties;

    /// <summary>
    ///     Defines SensorFirmwareProperty.
    /// </summary>
    public class SensorFirmwareProperty : ISensorFirmwareProperty
    {
            /// <summary>
            ///     This member stores the value object.
            /// </summary>
            private String _value;

            /// <summary>
            ///     Gets the value of the property.
            /// </summary>
            /// <value>
            ///     The value.
            /// </value>
            public String Value
            {
                get
                {
                    return _value;
                }

                // Stored as given with no check; null or empty is accepted and is what readers
                // receive.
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
                    return SensorPropertyType.Firmware;
                }
            }
        }
}

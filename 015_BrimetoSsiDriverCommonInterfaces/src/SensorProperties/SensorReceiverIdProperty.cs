using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Class to access receiver id sensor property
    /// </summary>
    public class SensorReceiverIdProperty : ISensorReceiverIdProperty
    {
        /// <summary>
        /// The value of the property
        /// </summary>
        private int _value;

        /// <summary>
        /// Gets or sets the value of the property
        /// </summary>
        public int Value
        {
            // The id is stored unchecked; zero is also the value before anything is set.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Gets the sensor property type
        /// </summary>
        public SensorPropertyType SensorPropertyType
        {
            // The type is fixed, so a receiver id property is recognised by type rather than by
            // value.
            get { return SensorPropertyTypeGnss.ReceiverId; }
        }
    }
}

using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Class to access number of channels sensor property
    /// </summary>
    public class SensorNumberOfChannelsProperty : ISensorNumberOfChannelsProperty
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
            // No range check is made, so zero or negative channel counts are stored as given.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Gets the sensor property type
        /// </summary>
        public SensorPropertyType SensorPropertyType
        {
            // The type is fixed, letting callers identify this property without checking its
            // value.
            get { return SensorPropertyTypeGnss.NumberOfChannels; }
        }
    }
}

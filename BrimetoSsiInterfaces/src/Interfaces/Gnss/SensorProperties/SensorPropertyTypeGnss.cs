using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    ///     Holds the instances for all sensor property types supported by a GNSS receiver.
    /// </summary>
    public class SensorPropertyTypeGnss : SensorPropertyType
    {
        /// <summary>
        ///     Instance for accessing an <see cref="ISensorNumberOfChannelsProperty"/> property.
        /// </summary>
        public static readonly SensorPropertyType<ISensorNumberOfChannelsProperty> NumberOfChannels = new SensorPropertyType<ISensorNumberOfChannelsProperty>("NumberOfChannels");

        /// <summary>
        ///     Instance for accessing an <see cref="ISensorReceiverIdProperty"/> property.
        /// </summary>
        public static readonly SensorPropertyType<ISensorReceiverIdProperty> ReceiverId = new SensorPropertyType<ISensorReceiverIdProperty>("ReceiverId");


        /// <summary>
        ///     Creates a new instance of the SensorPropertyTypeGnss.
        /// </summary>
        /// <param name="name">Name of the sensor property type. Only used for debugging.</param>
        protected SensorPropertyTypeGnss(string name) : base(name)
        {
        }
    }
}

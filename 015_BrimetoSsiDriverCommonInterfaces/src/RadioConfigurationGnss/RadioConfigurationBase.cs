using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Common base class for different implementations of radio configurations.
    /// </summary>
    public abstract class RadioConfigurationBase : IRadioConfigurationGnss
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="type">The mode.</param>
        protected RadioConfigurationBase(RadioProtocolType type)
        {
            // The protocol type is fixed at construction and has a private setter, so a
            // configuration object never changes protocol; switching protocol means creating a new
            // object.
            Type = type;
        }

        /// <summary>
        /// Gets the type of this configuration
        /// </summary>
        public RadioProtocolType Type { get; private set; }
    }
}

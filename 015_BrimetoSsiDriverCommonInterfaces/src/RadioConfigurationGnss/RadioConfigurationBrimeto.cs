using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Represents a radio configuration with the Brimeto protocol.
    /// </summary>
    public class RadioConfigurationBrimeto : RadioConfigurationBase, IRadioConfigurationBrimeto
    {
        private readonly IEnumerable<int> _supportedSpeedRates;
        private readonly IEnumerable<double> _supportedOutputPower;
        private int _speed;
        private double _outputPower;

        /// <summary>
        /// Internal, so only the protocol subclasses in this assembly can build one; each supplies
        /// its own RadioProtocolType.
        /// </summary>
        internal RadioConfigurationBrimeto(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower, RadioProtocolType type)
            : base(type)
        {
            // Stored as given without copying, validation or a null check; IsSupported and
            // ListSupportedSpeedRates read this same sequence.
            _supportedSpeedRates = supportedSpeedRates;            
            // Speed and output power are not checked against the supported lists, so a radio
            // reporting an unlisted value can still be represented.
            Speed = speed;
            _supportedOutputPower = supportedOutputPower;
            OutputPower = outputPower;
        }


        #region IRadioConfigurationBrimeto

        /// <summary>
        /// Lists the supported air link speed.
        /// </summary>
        /// <returns>The supported air link speed.</returns>
        public IEnumerable<int> ListSupportedSpeedRates()
        {
            return _supportedSpeedRates;
        }

        /// <summary>
        /// Checks if the provided airlink speed is supported
        /// </summary>
        /// <param name="speed">The speed rate.</param>
        /// <returns><c>true</c> if the air link speed rate is supported; otherwise, <c>false</c>.</returns>
        public bool IsSupported(int speed)
        {
            // Linear search with the default equality; a null list throws here.
            return _supportedSpeedRates.Contains(speed);
        }
        #endregion

        #region IRadioConfigurationBrimeto
        /// <summary>
        /// Gets or sets the current speed rate setting of the radio.
        /// </summary>
        public int Speed
        {
            get { return _speed; }
            // No range check; use IsSupported(int) first when the value comes from a user.
            set { _speed = value; }
        }
        #endregion
        
        #region IRadioConfigurationOutputPower

        /// <summary>
        /// Lists the supported output power modes for this device.
        /// </summary>
        /// <returns>The supported output power modes for this device.</returns>
        public IEnumerable<double> ListSupportedOutputPowerModes()
        {
            return _supportedOutputPower;
        }

        /// <summary>
        /// Checks if the provided output power is supported
        /// </summary>
        /// <param name="outputPower">The output power setting</param>
        /// <returns><c>true</c> if the output power is supported; otherwise, <c>false</c>.</returns>
        public bool IsSupported(double outputPower)
        {
            // Exact double equality, so a computed value such as 0.1 + 0.2 does not match a listed
            // 0.3; compare with values taken from ListSupportedOutputPowerModes.
            return _supportedOutputPower.Contains(outputPower);
        }

        /// <summary>
        /// Gets or sets the current output power setting of the radio.
        /// </summary>
        public double OutputPower
        {
            get { return _outputPower; }
            // Any double is accepted, including NaN or negative values.
            set { _outputPower = value; }
        }
        #endregion
    }
}

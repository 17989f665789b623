using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Represents a radio configuration with the TrimTalk protocol.
    /// </summary>
    public class RadioConfigurationTrimTalk450S : RadioConfigurationBrimeto, IRadioConfigurationTrimTalk450S
    {
        /// <summary>
        /// Constructor of a radio configuration.
        /// </summary>
        /// <param name="supportedSpeedRates">The supported speed rates.</param>
        /// <param name="speed">The current speed rate setting of the radio</param>
        /// <param name="supportedOutputPower">The supported output power.</param>
        /// <param name="outputPower">The current output power setting of the radio</param>
        public RadioConfigurationTrimTalk450S(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower)
            : base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TrimTalk450S)
        {
        }
    }
}

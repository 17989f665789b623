using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Represents a radio configuration with the TrimTalk HW protocol.
    /// </summary>
    public class RadioConfigurationTT450S_HW : RadioConfigurationBrimeto, IRadioConfigurationTT450S_HW
    {
        /// <summary>
        /// Constructor of a radio configuration.
        /// </summary>
        /// <param name="supportedSpeedRates">The supported speed rates.</param>
        /// <param name="speed">The current speed rate setting of the radio</param>
        /// <param name="supportedOutputPower">The supported output power.</param>
        /// <param name="outputPower">The current output power setting of the radio</param>
        public RadioConfigurationTT450S_HW(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower)
            : base(supportedSpeedRates, speed, supportedOutputPower, outputPower, RadioProtocolType.TT450S_HW)
        {
        }
    }
}

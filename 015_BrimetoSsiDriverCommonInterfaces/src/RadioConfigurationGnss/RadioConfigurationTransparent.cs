using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Represents a radio configuration with the Transparent protocol.
    /// </summary>
    public class RadioConfigurationTransparent : RadioConfigurationPacificCrest, IRadioConfigurationTransparent
    {
        /// <summary>
        /// Constructor of a radio configuration.
        /// </summary>
        /// <param name="supportedSpeedRates">The supported speed rates.</param>
        /// <param name="speed">The current speed rate setting of the radio</param>
        /// <param name="supportedOutputPower">The supported output power.</param>
        /// <param name="outputPower">The current output power setting of the radio</param>
        /// <param name="supportedSensitivityModes">The supported sensitivity modes.</param>
        /// <param name="sensitivity">The current sensitity setting of the radio.</param>
        /// <param name="scramblerOn">The current scrambler setting of the radio.</param>
        /// <param name="errorCorrectionOn">The current error correction setting of the radio.</param>
        public RadioConfigurationTransparent(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower, IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity, bool scramblerOn, bool errorCorrectionOn)
            : base(supportedSpeedRates, speed, supportedOutputPower, outputPower, supportedSensitivityModes, sensitivity, scramblerOn, errorCorrectionOn, RadioProtocolType.PacificCrest)
        {
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Represents a radio configuration with the PacificCrest protocol.
    /// </summary>
    public class RadioConfigurationPacificCrest : RadioConfigurationBrimeto, IRadioConfigurationPacificCrest
    {
        /// <summary>
        /// The supported list is kept by reference and never copied or checked for null; a null
        /// list makes IsSupported throw, and a lazily evaluated sequence is re-enumerated on each
        /// call.
        /// </summary>
        private readonly IEnumerable<RadioSensitivityMode> _supportedSensitivityModes;
        private RadioSensitivityMode _sensitivity;
        private bool _scramblerOn;
        private bool _errorCorrectionOn;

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
        public RadioConfigurationPacificCrest(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower, IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity, bool scramblerOn, bool errorCorrectionOn)
            : this(supportedSpeedRates, speed, supportedOutputPower, outputPower, supportedSensitivityModes, sensitivity, scramblerOn, errorCorrectionOn, RadioProtocolType.PacificCrest)
        {
        }

        /// <summary>
        /// Internal so that Satel, Transparent and TransparentFst can share this state while
        /// passing their own protocol type; the public constructor always passes PacificCrest.
        /// </summary>
        internal RadioConfigurationPacificCrest(IEnumerable<int> supportedSpeedRates, int speed, IEnumerable<double> supportedOutputPower, double outputPower, IEnumerable<RadioSensitivityMode> supportedSensitivityModes, RadioSensitivityMode sensitivity, bool scramblerOn, bool errorCorrectionOn, RadioProtocolType type)
            : base(supportedSpeedRates, speed, supportedOutputPower, outputPower, type)
        {
            _supportedSensitivityModes = supportedSensitivityModes;
            // The current sensitivity is stored without checking it against the supported modes,
            // so a value outside the list is accepted here and by the setter.
            Sensitivity = sensitivity;
            ScramblerOn = scramblerOn;
            ErrorCorrectionOn = errorCorrectionOn;
        }

        #region IRadioConfigurationPacificCrest

        /// <summary>
        /// Lists the supported sensitivity modes.
        /// </summary>
        /// <returns>The supported sensitivity modes.</returns>
        public IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes()
        {
            // Returns the same sequence passed to the constructor, not a copy.
            return _supportedSensitivityModes;
        }

        /// <summary>
        /// Checks if sensityvity is supported.
        /// </summary>
        /// <param name="sensitivity">The sensitivity to be checked.</param>
        /// <returns><c>true</c> if the sensitivity is supported; otherwise, <c>false</c>.</returns>
        public bool IsSupported(RadioSensitivityMode sensitivity)
        {
            // Overloads the base IsSupported(int) and IsSupported(double); an enum argument binds
            // here, but an integer literal binds to the speed overload.
            return _supportedSensitivityModes.Contains(sensitivity);
        }

         #endregion

        #region IRadioConfigurationGnss

        /// <summary>
        /// Gets or sets the current sensitity setting of the radio.
        /// </summary>
        public RadioSensitivityMode Sensitivity
        {
            get { return _sensitivity; }
            // Any value is accepted; callers should check IsSupported before setting.
            set { _sensitivity = value; }
        }

        /// <summary>
        /// Gets or sets the current scrambler setting of the radio.
        /// </summary>
        public bool ScramblerOn
        {
            get { return _scramblerOn; }
            // Plain flag with no validation or side effect; it only changes the stored
            // configuration.
            set { _scramblerOn = value; }
        }

        /// <summary>
        /// Gets or sets the current error correction setting of the radio.
        /// </summary>
        public bool ErrorCorrectionOn
        {
            get { return _errorCorrectionOn; }
            set { _errorCorrectionOn = value; }
        }

        #endregion
    }
}

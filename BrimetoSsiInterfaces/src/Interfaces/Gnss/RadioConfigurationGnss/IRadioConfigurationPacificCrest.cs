using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration pacific crest.
    /// </summary>
    public interface IRadioConfigurationPacificCrest : IRadioConfigurationBrimeto
    {
        /// <summary>
        /// Lists the supported sensitivity modes.
        /// </summary>
        /// <returns>The supported sensitivity modes.</returns>
        IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes();

        /// <summary>
        /// Checks if the given sensitivity is supported.
        /// </summary>
        /// <param name="sensitivity">The sensitivity.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(RadioSensitivityMode sensitivity);

        /// <summary>
        /// Gets or sets the sensitivity.
        /// </summary>
        RadioSensitivityMode Sensitivity { get; set; }

        /// <summary>
        /// Gets or sets the scrambler on.
        /// </summary>
        bool ScramblerOn { get; set; }

        /// <summary>
        /// Gets or sets the error correction on.
        /// </summary>
        bool ErrorCorrectionOn { get; set; }
    }
}

using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration brimeto.
    /// </summary>
    public interface IRadioConfigurationBrimeto : IRadioConfigurationGnss
    {
        /// <summary>
        /// Lists the supported speed rates.
        /// </summary>
        /// <returns>The supported speed rates.</returns>
        IEnumerable<int> ListSupportedSpeedRates();

        /// <summary>
        /// Checks if the given speed is supported.
        /// </summary>
        /// <param name="speed">The speed.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(int speed);

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        int Speed { get; set; }

        /// <summary>
        /// Lists the supported output power modes.
        /// </summary>
        /// <returns>The supported output power modes.</returns>
        IEnumerable<double> ListSupportedOutputPowerModes();

        /// <summary>
        /// Checks if the given output power is supported.
        /// </summary>
        /// <param name="outputPower">The output power.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(double outputPower);

        /// <summary>
        /// Gets or sets the output power.
        /// </summary>
        double OutputPower { get; set; }
    }
}

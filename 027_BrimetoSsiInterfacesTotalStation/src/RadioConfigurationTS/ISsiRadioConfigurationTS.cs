using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Methods to configure the radio of a total station.
    /// </summary>
    public interface ISsiRadioConfigurationTS : ISsiInterface
    {
        /// <summary>
        /// Lists the supported radio modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<RadioMode> ListSupportedRadioModes();

        /// <summary>
        /// Returns whether a radio mode is supported.
        /// </summary>
        /// <param name="mode">The radio mode.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(RadioMode mode);

        /// <summary>
        /// Creates a radio configuration for the given mode.
        /// </summary>
        /// <param name="mode">The radio mode.</param>
        /// <returns>The new configuration.</returns>
        IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        /// <summary>
        /// Gets the radio configuration.
        /// </summary>
        /// <returns>The configuration.</returns>
        IRadioConfigurationTS GetRadioConfiguration();

        /// <summary>
        /// Asynchronous version: Gets the radio configuration.
        /// </summary>
        /// <param name="asyncCallback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: Gets the radio configuration.
        /// </summary>
        /// <param name="asyncCallback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns the result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// Sets the radio configuration.
        /// </summary>
        /// <param name="radioConfiguration">The configuration.</param>
        void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);

        /// <summary>
        /// Asynchronous version: Sets the radio configuration.
        /// </summary>
        /// <param name="radioConfiguration">The configuration.</param>
        /// <param name="asyncCallback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: Sets the radio configuration.
        /// </summary>
        /// <param name="radioConfiguration">The configuration.</param>
        /// <param name="asyncCallback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetRadioConfiguration(IAsyncResult asyncResult);
    }
}

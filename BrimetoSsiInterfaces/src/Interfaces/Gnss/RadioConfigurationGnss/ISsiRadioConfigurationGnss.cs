using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Methods and properties of the radio configuration gnss interface of a GNSS receiver.
    /// </summary>
    public interface ISsiRadioConfigurationGnss : ISsiInterface
    {
        /// <summary>
        /// Lists the supported radio modes.
        /// </summary>
        /// <returns>The supported radio modes.</returns>
        IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        /// <summary>
        /// Creates the radio configuration.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns>The radio configuration.</returns>
        IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);

        /// <summary>
        /// Gets the radio configuration.
        /// </summary>
        /// <returns>The radio configuration.</returns>
        IRadioConfigurationGnss GetRadioConfiguration();

        /// <summary>
        /// Sets the radio configuration.
        /// </summary>
        /// <param name="radioConfiguration">The radio configuration.</param>
        void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);

        /// <summary>
        /// Checks if the given mode is supported.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(RadioProtocolType mode);

        /// <summary>
        /// Async version of GetRadioConfiguration().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of GetRadioConfiguration().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The radio configuration.</returns>
        IRadioConfigurationGnss EndGetRadioConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of SetRadioConfiguration().
        /// </summary>
        /// <param name="radioConfiguration">The radio configuration.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of SetRadioConfiguration().
        /// </summary>
        /// <param name="radioConfiguration">The radio configuration.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetRadioConfiguration(IAsyncResult asyncResult);
    }
}

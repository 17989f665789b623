using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Methods to read and set the Wi-Fi settings of a sensor.
    /// </summary>
    public interface ISsiWifiConfiguration : ISsiInterface
    {
        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="wifiParameterType">The Wi-Fi parameter type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(WifiParameterType wifiParameterType);

        /// <summary>
        /// Lists the supported Wi-Fi parameter types.
        /// </summary>
        /// <returns>The supported Wi-Fi parameter types.</returns>
        IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        /// <summary>
        /// Creates the Wi-Fi parameter.
        /// </summary>
        /// <param name="parameterType">The parameter type.</param>
        /// <returns>The new Wi-Fi parameter.</returns>
        TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter;

        /// <summary>
        /// Creates the Wi-Fi parameter.
        /// </summary>
        /// <param name="parameterType">The parameter type.</param>
        /// <returns>The new Wi-Fi parameter.</returns>
        IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        /// <summary>
        /// Sets the Wi-Fi settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void SetWifiSettings(WifiSettings settings);

        /// <summary>
        /// Asynchronous version: set wifi settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback, Object state);

        /// <summary>
        /// Asynchronous version: set wifi settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetWifiSettings(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the Wi-Fi settings.
        /// </summary>
        /// <returns>The Wi-Fi settings.</returns>
        WifiSettings GetWifiSettings();

        /// <summary>
        /// Asynchronous version: get wifi settings.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback, Object state);

        /// <summary>
        /// Asynchronous version: get wifi settings.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The Wi-Fi settings.</returns>
        WifiSettings EndGetWifiSettings(IAsyncResult asyncResult);
    }
}

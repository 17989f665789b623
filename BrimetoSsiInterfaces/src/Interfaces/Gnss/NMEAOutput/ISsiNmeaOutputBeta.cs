using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Methods and properties of the nmea output beta interface of a GNSS receiver.
    /// </summary>
    public interface ISsiNmeaOutputBeta : ISsiInterface
    {
        /// <summary>
        /// Lists the supported nmea device port.
        /// </summary>
        /// <returns>The supported nmea device port.</returns>
        IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

        /// <summary>
        /// Checks if the given nmea output type is supported.
        /// </summary>
        /// <param name="nmeaOutputType">The nmea output type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(NmeaDevicePort nmeaOutputType);

        /// <summary>
        /// Configures the nmea output.
        /// </summary>
        /// <param name="outputSettings">The output settings.</param>
        void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

        /// <summary>
        /// Async version of ConfigureNmeaOutput().
        /// </summary>
        /// <param name="nmeaOutputSettings">The nmea output settings.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of ConfigureNmeaOutput().
        /// </summary>
        /// <param name="nmeaOutputSettings">The nmea output settings.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings, AsyncCallback asyncCallback);

        /// <summary>
        /// Creates the nmea output settings.
        /// </summary>
        /// <typeparam name="TNmeaOutputSetting">The requested type.</typeparam>
        /// <param name="nmeaOutputType">The nmea output type.</param>
        /// <returns>The nmea output settings.</returns>
        TNmeaOutputSetting CreateNmeaOutputSettings<TNmeaOutputSetting>(NmeaDevicePort<TNmeaOutputSetting> nmeaOutputType) where TNmeaOutputSetting : INmeaOutputSettings;

        /// <summary>
        /// Creates the nmea output settings.
        /// </summary>
        /// <param name="nmeaDevicePort">The nmea device port.</param>
        /// <returns>The nmea output settings.</returns>
        INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndConfigureNmeaOutput(IAsyncResult asyncResult);

        /// <summary>
        /// Occurs on nmea output event.
        /// </summary>
        event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;
    }
}

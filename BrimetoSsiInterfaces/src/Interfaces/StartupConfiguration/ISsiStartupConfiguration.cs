using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Methods to read and set the startup mode of a sensor.
    /// </summary>
    public interface ISsiStartupConfiguration : ISsiInterface
    {
        /// <summary>
        /// Lists the supported startup modes.
        /// </summary>
        /// <returns>The supported startup modes.</returns>
        IEnumerable<StartupMode> ListSupportedStartupModes();

        /// <summary>
        /// Gets the startup mode.
        /// </summary>
        /// <returns>The startup mode.</returns>
        StartupMode GetStartupMode();

        /// <summary>
        /// Sets the startup mode.
        /// </summary>
        /// <param name="startupMode">The startup mode.</param>
        void SetStartupMode(StartupMode startupMode);

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns>The result.</returns>
        bool IsSupported(StartupMode mode);

        /// <summary>
        /// Asynchronous version: get startup mode.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: get startup mode.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The startup mode.</returns>
        StartupMode EndGetStartupMode(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: set startup mode.
        /// </summary>
        /// <param name="startupMode">The startup mode.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: set startup mode.
        /// </summary>
        /// <param name="startupMode">The startup mode.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetStartupMode(IAsyncResult asyncResult);
    }
}

using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// Methods to configure the status lights of a sensor.
    /// </summary>
    public interface ISsiStatusLight : ISsiInterface
    {
        /// <summary>
        /// Lists the supported status light types.
        /// </summary>
        /// <returns>The supported status light types.</returns>
        IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        /// <summary>
        /// Creates the status light configuration.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The new status light configuration.</returns>
        IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        /// <summary>
        /// Gets the status light configuration.
        /// </summary>
        /// <returns>The status light configuration.</returns>
        IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        /// <summary>
        /// Sets the status light configuration.
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration.</param>
        void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);

        /// <summary>
        /// Checks whether the given value is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The result.</returns>
        bool IsSupported(StatusLightType type);

        /// <summary>
        /// Asynchronous version: get status light configuration.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: get status light configuration.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The status light configuration.</returns>
        IEnumerable<IStatusLightConfiguration> EndGetStatusLightConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: set status light configuration.
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: set status light configuration.
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetStatusLightConfiguration(IAsyncResult asyncResult);
    }
}

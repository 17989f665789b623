using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Methods to read the power sources of a sensor.
    /// </summary>
    public interface ISsiPower : ISsiInterface
    {
        /// <summary>
        /// Gets the power sources.
        /// </summary>
        /// <returns>The power sources.</returns>
        IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;

        /// <summary>
        /// Occurs when the current power source changes.
        /// </summary>
        event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

        /// <summary>
        /// Gets the current power source.
        /// </summary>
        IPowerSource CurrentPowerSource { get; }

        /// <summary>
        /// Asynchronous version: get power sources.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback, object state) where TPowerSource : class, IPowerSource;

        /// <summary>
        /// Asynchronous version: get power sources.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback) where TPowerSource : class, IPowerSource;

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The power sources.</returns>
        IEnumerable<TPowerSource> EndGetPowerSources<TPowerSource>(IAsyncResult asyncResult) where TPowerSource : class, IPowerSource;
    }
}

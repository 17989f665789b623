using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Methods to read the temperature measured by a sensor.
    /// </summary>
    public interface ISsiTemperature : ISsiInterface
    {
        /// <summary>
        /// Gets the temperature.
        /// </summary>
        /// <returns>The temperature.</returns>
        double GetTemperature();

        /// <summary>
        /// Asynchronous version: get temperature.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTemperature(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: get temperature.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetTemperature(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The temperature.</returns>
        double EndGetTemperature(IAsyncResult asyncResult);
    }
}

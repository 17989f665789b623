using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Methods to read the air pressure measured by a sensor.
    /// </summary>
    public interface ISsiPressure : ISsiInterface
    {
        /// <summary>
        /// Gets the pressure.
        /// </summary>
        /// <returns>The pressure.</returns>
        double GetPressure();

        /// <summary>
        /// Asynchronous version: get pressure.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetPressure(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: get pressure.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetPressure(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The pressure.</returns>
        double EndGetPressure(IAsyncResult asyncResult);
    }
}

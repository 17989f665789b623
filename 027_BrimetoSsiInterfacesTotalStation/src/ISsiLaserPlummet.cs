using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods to configure the laser plummet output
    /// </summary>
    public interface ISsiLaserPlummet : ISsiInterface
    {
        /// <summary>
        /// Sets the brightness of the laser plummet
        /// </summary>
        /// <param name="brightness">Brightness in percent (0 to 100)</param>
        void SetBrightness(int brightness);

        /// <summary>
        /// Gets the brightness of the laser plummet
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>
        /// <returns>Current brightness in percent (0 to 100)</returns>
        int GetBrightness();

        /// <summary>
        /// Sets the brightness of the laser plummet
        /// </summary>
        /// <param name="brightness">Brightness in percent (0 to 100)</param>
        /// <param name="callback">The optional callback</param>
        /// <param name="state">The optional async result state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback, object state);

        /// <summary>
        /// Async version: Sets the brightness of the laser plummet
        /// </summary>
        /// <param name="brightness">Brightness in percent (0 to 100)</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback);
       
        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndSetBrightness(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the brightness of the laser plummet async.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">The optional async result state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetBrightness(AsyncCallback callback, object state);

        /// <summary>
        /// Gets the brightness of the laser plummet.
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetBrightness(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns the results.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The brightness in percent (0 to 100)</returns>
        int EndGetBrightness(IAsyncResult asyncResult);
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.Gnss.RtkInitialization
{
    /// <summary>
    /// Methods and properties of the rtk initialization interface of a GNSS receiver.
    /// </summary>
    public interface ISsiRtkInitialization : ISsiInterface
    {
        /// <summary>
        /// Resets.
        /// </summary>
        void Reset();

        /// <summary>
        /// Async version of Reset().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReset(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of Reset().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReset(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndReset(IAsyncResult asyncResult);
    }
}

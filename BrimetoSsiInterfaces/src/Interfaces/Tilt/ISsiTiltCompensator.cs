using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Methods to enable and disable the tilt compensator of an instrument.
    /// </summary>
    public interface ISsiTiltCompensator : ISsiInterface
    {
        /// <summary>
        /// Gets whether the compensator is enabled.
        /// </summary>
        bool IsCompensatorEnabled { get; }

        /// <summary>
        /// Enables the compensator.
        /// </summary>
        void EnableCompensator();

        /// <summary>
        /// Disables the compensator.
        /// </summary>
        void DisableCompensator();

        /// <summary>
        /// Asynchronous version: enable compensator.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginEnableCompensator(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: enable compensator.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginEnableCompensator(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndEnableCompensator(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: disable compensator.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDisableCompensator(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: disable compensator.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDisableCompensator(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndDisableCompensator(IAsyncResult asyncResult);
    }
}

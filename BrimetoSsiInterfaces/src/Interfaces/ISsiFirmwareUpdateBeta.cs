using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Methods to update the firmware of a sensor (beta).
    /// </summary>
    public interface ISsiFirmwareUpdateBeta : ISsiInterface
    {
        /// <summary>
        /// Initializes the firmware update with a firmware file.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        void Initialize(string firmwareFile);

        /// <summary>
        /// Updates the firmware.
        /// </summary>
        void FirmwareUpdate();

        /// <summary>
        /// Asynchronous version: initialize.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: initialize.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndInitialize(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: firmware update.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginFirmwareUpdate(AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: firmware update.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginFirmwareUpdate(AsyncCallback callback, object state);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndFirmwareUpdate(IAsyncResult asyncResult);
    }
}

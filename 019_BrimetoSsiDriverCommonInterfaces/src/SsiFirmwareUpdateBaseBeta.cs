using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using Utilities;

    /// <summary>
    /// Interface for driver Firmware Update.
    /// </summary>
    public abstract class SsiFirmwareUpdateBaseBeta : Brimeto.Ssi.Interfaces.ISsiFirmwareUpdateBeta
    {
        /// <summary>
        /// Gets the type of driver interface this object is. This
        /// value can be used to determine if an interface object
        /// can be casted to a particular type without throwing
        /// InvalidCastException.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return Brimeto.Ssi.InterfaceType.FirmwareUpdate; } }

        /// <summary>
        /// Initialize the process with the specified firmware file.
        /// </summary>
        /// <param name="firmwareFile">The full path of the firmware file.</param>
        public abstract void Initialize(string firmwareFile);
        
        /// <summary>
        /// Starts the firmware update process.
        /// </summary>
        public abstract void FirmwareUpdate();

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.BeginInitialize(string, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback)
        {
            // This forwards with a null state so both overloads share the same single BeginMethod
            // path. Overriding the three-argument version therefore changes both.
            return this.BeginInitialize(firmwareFile, callback, null);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.BeginInitialize(string, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback, object state)
        {
            // The abstract Initialize runs through AsyncHelper with the file path passed
            // unchanged. Path checks and errors belong to the derived Initialize and reach the
            // caller through EndInitialize.
            return AsyncHelper.BeginMethod(this.Initialize, firmwareFile, callback, state);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.EndInitialize(IAsyncResult)"/>
        public virtual void EndInitialize(IAsyncResult asyncResult)
        {
            // Pair each BeginInitialize with exactly one call here. This is where a failure from
            // Initialize is returned to the caller.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.BeginFirmwareUpdate(AsyncCallback)"/>
        public virtual IAsyncResult BeginFirmwareUpdate(AsyncCallback callback)
        {
            return this.BeginFirmwareUpdate(callback, null);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.BeginFirmwareUpdate(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginFirmwareUpdate(AsyncCallback callback, object state)
        {
            // Nothing in this class makes FirmwareUpdate wait until Initialize has finished.
            // Callers should call EndInitialize before beginning the update.
            return AsyncHelper.BeginMethod(this.FirmwareUpdate, callback, state);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiFirmwareUpdate.EndFirmwareUpdate(IAsyncResult)"/>
        public virtual void EndFirmwareUpdate(IAsyncResult asyncResult)
        {
            // Failures of the update process come back here, so skipping this call leaves them
            // unseen.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}

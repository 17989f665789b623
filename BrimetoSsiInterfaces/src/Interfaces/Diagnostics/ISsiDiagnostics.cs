using System;

namespace Brimeto.Ssi.Interfaces.Diagnostics
{
    /// <summary>
    /// Methods to send raw diagnostic commands to a sensor.
    /// </summary>
    public interface ISsiDiagnostics : ISsiInterface
    {
        /// <summary>
        /// Sends the set command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        void SendSetCommand(byte id, byte[] command, byte responseId);

        /// <summary>
        /// Asynchronous version: send set command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: send set command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSendSetCommand(IAsyncResult asyncResult);

        /// <summary>
        /// Sends the get command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <returns>The result.</returns>
        byte[] SendGetCommand(byte id, byte[] command, byte responseId);

        /// <summary>
        /// Asynchronous version: send get command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback);

        /// <summary>
        /// Asynchronous version: send get command.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The result.</returns>
        byte[] EndSendGetCommand(IAsyncResult asyncResult);

        /// <summary>
        /// Occurs when a raw message is received.
        /// </summary>
        event EventHandler<RawMessageArgs> RawMessageReceived;
    }
}

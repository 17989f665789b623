using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter controller internet.
    /// </summary>
    public interface ILinkParameterControllerInternetSettings : ILinkParameter
    {
        /// <summary>
        /// Occurs on connection lost.
        /// </summary>
        event EventHandler<EventArgs> ConnectionLost;

        /// <summary>
        /// Gets the is reconnect supported.
        /// </summary>
        bool IsReconnectSupported { get; }

        /// <summary>
        /// Reconnects the link.
        /// </summary>
        void ReconnectLink();

        /// <summary>
        /// Async version of ReconnectLink().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReconnectLink(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of ReconnectLink().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReconnectLink(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndReconnectLink(IAsyncResult asyncResult);

        /// <summary>
        /// Gets or sets the communicator.
        /// </summary>
        ITCPCommunicator Communicator { get; set; }
    }
}

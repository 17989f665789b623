using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A communication channel supplied by the application, used by a driver instead of its internal implementation.
    /// </summary>
    public interface ICommunicator
    {
        /// <summary>
        /// Event which fires every time the connection state of the channel changes.
        /// </summary>
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Gets or sets the handler called with each message received from the instrument.
        /// </summary>
        EventHandler<MessageReceivedEventArgs> MessageReceived { get; set; }

        /// <summary>
        /// Opens the channel.
        /// </summary>
        /// <returns>True on success.</returns>
        bool Connect();

        /// <summary>
        /// Cancels a running <see cref="Connect"/>.
        /// </summary>
        /// <returns>True on success.</returns>
        bool CancelConnect();

        /// <summary>
        /// Closes the channel.
        /// </summary>
        /// <returns>True on success.</returns>
        bool Disconnect();

        /// <summary>
        /// Sends a message to the instrument.
        /// </summary>
        /// <param name="message">The message bytes.</param>
        void PushMessage(byte[] message);
    }
}

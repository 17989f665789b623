using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Provides a message received by an <see cref="ICommunicator"/>.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        private byte[] bytes;
        private int length;

        /// <summary>
        /// Constructor for MessageReceivedEventArgs.
        /// </summary>
        /// <param name="bytes">The buffer holding the message.</param>
        /// <param name="length">The number of valid bytes in <paramref name="bytes"/>.</param>
        public MessageReceivedEventArgs(byte[] bytes, int length)
        {
            Bytes = bytes;
            Length = length;
        }

        /// <summary>
        /// Gets the buffer holding the message.
        /// </summary>
        public byte[] Bytes
        {
            get { return bytes; }
            private set { bytes = value; }
        }

        /// <summary>
        /// Gets the number of valid bytes in <see cref="Bytes"/>.
        /// </summary>
        public int Length
        {
            get { return length; }
            private set { length = value; }
        }
    }
}

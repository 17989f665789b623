using System;

namespace Brimeto.Ssi.Interfaces.Diagnostics
{
    /// <summary>
    /// Provides a raw message received from a sensor.
    /// </summary>
    public class RawMessageArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="type">The type of the message.</param>
        /// <param name="data">The data of the message.</param>
        public RawMessageArgs(int type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        public int Type { get; private set; }

        /// <summary>
        /// Gets the data of the message.
        /// </summary>
        public byte[] Data { get; private set; }
    }
}

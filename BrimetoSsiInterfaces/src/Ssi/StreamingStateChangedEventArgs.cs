using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Provides the new streaming state for the StreamingStateChanged events.
    /// </summary>
    public class StreamingStateChangedEventArgs : EventArgs
    {
        private StreamingState streamingState;

        /// <summary>
        /// Constructor for StreamingStateChangedEventArgs.
        /// </summary>
        /// <param name="streamingState">The new <see cref="StreamingState"/>.</param>
        public StreamingStateChangedEventArgs(StreamingState streamingState)
        {
            StreamingState = streamingState;
        }

        /// <summary>
        /// Gets the streaming state.
        /// </summary>
        public StreamingState StreamingState
        {
            get { return streamingState; }
            private set { streamingState = value; }
        }
    }
}

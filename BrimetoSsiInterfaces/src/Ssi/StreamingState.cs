namespace Brimeto.Ssi
{
    /// <summary>
    /// States of a data stream.
    /// </summary>
    public enum StreamingState
    {
        /// <summary>The stream is stopped.</summary>
        Stopped = 0,

        /// <summary>The stream is starting.</summary>
        Starting = 1,

        /// <summary>The stream is running.</summary>
        Started = 2,

        /// <summary>The stream is stopping.</summary>
        Stopping = 3
    }
}

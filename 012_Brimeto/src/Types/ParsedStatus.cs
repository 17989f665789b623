namespace Brimeto.Types
{
    /// <summary>
    /// How far a value or message got when it was read from a binary stream.
    /// </summary>
    internal enum ParsedStatus
    {
        /// <summary>
        /// Nothing has been read yet.
        /// </summary>
        NotParsed,

        /// <summary>
        /// Every field was read.
        /// </summary>
        Complete,

        /// <summary>
        /// Reading threw part way through.
        /// </summary>
        Failed
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Specifies the state of a search.
    /// </summary>
    public enum SearchState
    {
        /// <summary>
        /// Search is not supported.
        /// </summary>
        NotSupported,

        /// <summary>
        /// A search is running.
        /// </summary>
        Searching,

        /// <summary>
        /// The search has finished.
        /// </summary>
        SearchFinished,

        /// <summary>
        /// The search was canceled.
        /// </summary>
        Canceled
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Specifies how several targets are searched.
    /// </summary>
    public enum SearchMode
    {
        /// <summary>
        /// Target by target.
        /// </summary>
        SM_TargetByTarget,

        /// <summary>
        /// Coarse, then fine.
        /// </summary>
        SM_CoarseAndFine,

        /// <summary>
        /// Download.
        /// </summary>
        SM_Download
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for the search mode.
    /// </summary>
    public interface ISearchParameterMode : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the search mode.
        /// </summary>
        SearchMode Mode { get; set; }
    }
}

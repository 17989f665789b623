namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for the search view.
    /// </summary>
    public interface ISearchParameterView : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the search view.
        /// </summary>
        SearchView View { get; set; }
    }
}

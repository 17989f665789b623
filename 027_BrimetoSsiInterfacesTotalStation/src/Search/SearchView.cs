namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Specifies the view of a search.
    /// </summary>
    public enum SearchView
    {
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// A parameter of a search.
    /// </summary>
    public interface ISearchParameter
    {
        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        SearchParameterType Type { get; }
    }
}

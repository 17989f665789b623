namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for the kind of target searched.
    /// </summary>
    public interface ISearchParameterTargetMode : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the target mode.
        /// </summary>
        TargetMode TargetMode { get; set; }
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the correction data source.
    /// </summary>
    public interface ICorrectionDataSource
    {
        /// <summary>
        /// Gets the type of the correction data source.
        /// </summary>
        CorrectionDataSourceType Type { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the rtk feature.
    /// </summary>
    public interface IRtkFeature
    {
        /// <summary>
        /// Gets the type of the RTK feature.
        /// </summary>
        RtkFeatureType Type { get; }
    }
}

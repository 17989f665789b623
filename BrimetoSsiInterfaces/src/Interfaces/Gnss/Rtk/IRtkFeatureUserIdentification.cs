namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the rtk feature user identification.
    /// </summary>
    public interface IRtkFeatureUserIdentification : IRtkFeature
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        string UserId { get; set; }
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the reference frame definition.
    /// </summary>
    public interface IReferenceFrameDefinition
    {
        /// <summary>
        /// Gets or sets the reference frame.
        /// </summary>
        ReferenceFrame ReferenceFrame { get; set; }

        /// <summary>
        /// Gets or sets the reference frame epoch.
        /// </summary>
        ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }
    }
}

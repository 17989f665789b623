namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log elevation mask.
    /// </summary>
    public interface ILogElevationMask : ILogInfo
    {
        /// <summary>
        /// Gets the elevation mask.
        /// </summary>
        double ElevationMask { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure set by the user.
    /// </summary>
    public interface IExposureManual : IExposure
    {
        /// <summary>
        /// Gets or sets the exposure time in milliseconds.
        /// </summary>
        double Milliseconds { get; set; }

        /// <summary>
        /// Gets the shortest exposure time in milliseconds.
        /// </summary>
        double MinExposureMilliseconds { get; }

        /// <summary>
        /// Gets the longest exposure time in milliseconds.
        /// </summary>
        double MaxExposureMilliseconds { get; }
    }
}

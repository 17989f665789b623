using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Estimate of the progress of a panorama.
    /// </summary>
    public interface IPanoramaEstimate
    {
        /// <summary>
        /// Gets the number of images taken.
        /// </summary>
        int ImagesCompleted { get; }

        /// <summary>
        /// Gets the number of images of the panorama.
        /// </summary>
        int ImagesTotal { get; }

        /// <summary>
        /// Gets the estimate of the time of the panorama.
        /// </summary>
        ITimeEstimate TimeEstimate { get; }

        /// <summary>
        /// Gets the progress of the panorama in percent.
        /// </summary>
        int Progress { get; }
    }
}

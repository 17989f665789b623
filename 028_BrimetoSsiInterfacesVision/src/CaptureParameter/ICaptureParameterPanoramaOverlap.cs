namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Overlap of the panorama images.
    /// </summary>
    public interface ICaptureParameterPanoramaOverlap : ICaptureParameter
    {
        /// <summary>
        /// Gets or sets the overlap.
        /// </summary>
        int Overlap { get; set; }

        /// <summary>
        /// Gets the highest overlap.
        /// </summary>
        int OverlapMaximum { get; }

        /// <summary>
        /// Gets the lowest overlap.
        /// </summary>
        int OverlapMinimum { get; }
    }
}

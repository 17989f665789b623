namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Optical zoom of the capture.
    /// </summary>
    public interface ICaptureParameterOpticalZoom : ICaptureParameter
    {
        /// <summary>
        /// Gets the number of zoom steps.
        /// </summary>
        int NumberOfSteps { get; }

        /// <summary>
        /// Gets or sets the zoom step.
        /// </summary>
        int ZoomStep { get; set; }

        /// <summary>
        /// Gets the magnification of a zoom step.
        /// </summary>
        /// <param name="zoomStep">The zoom step</param>
        /// <returns>The magnification</returns>
        double GetMagnification(int zoomStep);
    }
}

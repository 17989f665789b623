namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Window of the image that the brightness is measured in.
    /// </summary>
    public interface ICaptureParameterBrightnessReferenceWindow : ICaptureParameter
    {
        /// <summary>
        /// Gets or sets the column of the window center, normalized to the image width.
        /// </summary>
        double NormalizedCenterColumn { get; set; }

        /// <summary>
        /// Gets or sets the row of the window center, normalized to the image height.
        /// </summary>
        double NormalizedCenterRow { get; set; }

        /// <summary>
        /// Gets or sets the size of the window, normalized to the image size.
        /// </summary>
        double NormalizedWindowSize { get; set; }
    }
}

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Brightness of the capture.
    /// </summary>
    public interface ICaptureParameterBrightness : ICaptureParameter
    {
        /// <summary>
        /// Gets the lowest brightness.
        /// </summary>
        int MinBrightness { get; }

        /// <summary>
        /// Gets the highest brightness.
        /// </summary>
        int MaxBrightness { get; }

        /// <summary>
        /// Gets or sets the brightness.
        /// </summary>
        int Brightness { get; set; }
    }
}

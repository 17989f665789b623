namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Quality of the video.
    /// </summary>
    public interface ICaptureParameterVideoQuality : ICaptureParameter
    {
        /// <summary>
        /// Gets or sets the video quality.
        /// </summary>
        double Quality { get; set; }
    }
}

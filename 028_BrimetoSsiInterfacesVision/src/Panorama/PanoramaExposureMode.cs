namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Exposure modes of a panorama.
    /// </summary>
    public enum PanoramaExposureMode
    {
        /// <summary>
        /// Exposure set by the camera.
        /// </summary>
        Auto,
        /// <summary>
        /// Exposure set by the user.
        /// </summary>
        Manual,
        /// <summary>
        /// Exposure set for each image.
        /// </summary>
        Image,
        /// <summary>
        /// Exposure set until a timeout.
        /// </summary>
        Timeout
    }
}

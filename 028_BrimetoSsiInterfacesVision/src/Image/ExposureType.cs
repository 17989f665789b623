namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Types of exposure.
    /// </summary>
    public enum ExposureType
    {
        /// <summary>
        /// Exposure set by the camera.
        /// </summary>
        Automatic,
        /// <summary>
        /// Exposure set by the user.
        /// </summary>
        Manual
    }
}

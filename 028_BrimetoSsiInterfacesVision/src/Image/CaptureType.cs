namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Types of capture.
    /// </summary>
    public enum CaptureType
    {
        /// <summary>
        /// Image with its data.
        /// </summary>
        Image,
        /// <summary>
        /// Imaging properties only.
        /// </summary>
        ImageProperty
    }
}

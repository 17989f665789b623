namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Formats of image data.
    /// </summary>
    public enum ImageFormatType
    {
        /// <summary>
        /// Jpeg encoded image.
        /// </summary>
        Jpeg,
        /// <summary>
        /// Bitmap image.
        /// </summary>
        Bmp,
        /// <summary>
        /// Raw sensor data.
        /// </summary>
        Raw,
        /// <summary>
        /// H264 encoded video frame.
        /// </summary>
        H264
    }
}

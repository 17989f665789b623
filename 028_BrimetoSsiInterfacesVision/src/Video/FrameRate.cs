namespace Brimeto.Ssi.Interfaces.Vision.Video
{
    /// <summary>
    /// Frame rates of a video.
    /// </summary>
    public enum FrameRate
    {
        /// <summary>
        /// 5 frames per second.
        /// </summary>
        Fps05,
        /// <summary>
        /// 10 frames per second.
        /// </summary>
        Fps10,
        /// <summary>
        /// 15 frames per second.
        /// </summary>
        Fps15,
        /// <summary>
        /// 20 frames per second.
        /// </summary>
        Fps20,
        /// <summary>
        /// 25 frames per second.
        /// </summary>
        Fps25
    }
}

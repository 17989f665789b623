namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// States of a panorama.
    /// </summary>
    public enum PanoramaState
    {
        /// <summary>
        /// No panorama is running.
        /// </summary>
        Idle,
        /// <summary>
        /// A panorama is running.
        /// </summary>
        Busy
    }
}

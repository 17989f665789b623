namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Resolutions of a panorama.
    /// </summary>
    public enum PanoramaResolution
    {
        /// <summary>
        /// Low resolution.
        /// </summary>
        LoRes,
        /// <summary>
        /// Medium resolution.
        /// </summary>
        MidRes,
        /// <summary>
        /// High resolution.
        /// </summary>
        HiRes
    }
}

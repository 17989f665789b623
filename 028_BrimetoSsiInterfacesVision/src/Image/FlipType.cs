namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Flips of an image.
    /// </summary>
    public enum FlipType
    {
        /// <summary>
        /// Image is not flipped.
        /// </summary>
        NotFlipped,
        /// <summary>
        /// Image is flipped vertically.
        /// </summary>
        Vertical,
        /// <summary>
        /// Image is flipped horizontally and vertically.
        /// </summary>
        HorizontalAndVertical
    }
}

namespace Brimeto.Ssi.Interfaces.Utilities.Color
{
    /// <summary>
    /// Color given by red, green and blue values of one byte each.
    /// </summary>
    public interface IRGBColorModel
    {
        /// <summary>
        /// Gets or sets 1Byte red value.
        /// </summary>
        byte Red { get; set; }

        /// <summary>
        /// Gets or sets 1Byte green value.
        /// </summary>
        byte Green { get; set; }

        /// <summary>
        /// Gets or sets 1Byte blue value.
        /// </summary>
        byte Blue { get; set; }
    }
}

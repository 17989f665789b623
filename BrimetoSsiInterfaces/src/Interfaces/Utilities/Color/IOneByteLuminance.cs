namespace Brimeto.Ssi.Interfaces.Utilities.Color
{
    /// <summary>
    /// Luminance stored in one byte.
    /// </summary>
    public interface IOneByteLuminance
    {
        /// <summary>
        /// Gets 1Byte luminance value.
        /// </summary>
        byte Luminance { get; }
    }
}

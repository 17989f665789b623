namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Specifies the resolution of the scanned frame.
    /// </summary>
    public enum PresetType
    {
        /// <summary>
        /// Scan resolution is of coarse type.
        /// </summary>
        Coarse,

        /// <summary>
        /// Scan resolution is of standard type.
        /// </summary>
        Standard,

        /// <summary>
        /// Scan resolution is of fine type.
        /// </summary>
        Fine,

        /// <summary>
        /// Scan resolution is of superfine type.
        /// </summary>
        SuperFine,

        /// <summary>
        /// Scan resolution is of extreme type.
        /// </summary>
        Extreme
    }
}

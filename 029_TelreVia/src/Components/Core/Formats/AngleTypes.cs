namespace Brimeto.Ssi.Components.Core.Formats
{
    /// <summary>
    /// How an angle is written as text.
    /// </summary>
    public enum AngleTypes
    {
        /// <summary>
        /// Degrees, minutes and seconds, e.g. 90°00'00.0000".
        /// </summary>
        DegMinSec
    }
}

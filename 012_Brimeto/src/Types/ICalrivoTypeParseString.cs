namespace Brimeto.Types
{
    /// <summary>
    /// Marks a value wrapper that can also be read from text.
    /// </summary>
    internal interface ICalrivoTypeParseString
    {
    }
}

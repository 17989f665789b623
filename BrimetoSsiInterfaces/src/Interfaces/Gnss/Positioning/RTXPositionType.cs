namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Types of an RTX position
    /// </summary>
    public enum RTXPositionType
    {
    }
}

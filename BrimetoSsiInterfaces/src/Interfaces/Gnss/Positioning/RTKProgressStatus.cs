namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Progress states of the RTK engine
    /// </summary>
    public enum RTKProgressStatus
    {
    }
}

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies when the id of a 360 target is checked.
    /// </summary>
    public enum Brimeto360CheckIdMode
    {
    }
}

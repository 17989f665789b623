namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies how the id of a multi track target is checked.
    /// </summary>
    public enum BrimetoMultiTrackCheckIdMode
    {
    }
}

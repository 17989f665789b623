namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Multi track target for machine control.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
    {
    }
}

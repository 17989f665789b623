namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target for long range.
    /// </summary>
    public interface IPrismLongRangeTarget : IPrismTarget
    {
    }
}

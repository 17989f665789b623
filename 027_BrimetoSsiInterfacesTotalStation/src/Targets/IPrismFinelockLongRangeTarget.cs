namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target measured with long range finelock.
    /// </summary>
    public interface IPrismFinelockLongRangeTarget : IPrismTarget
    {
    }
}

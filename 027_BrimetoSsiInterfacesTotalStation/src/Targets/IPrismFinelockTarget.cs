namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target measured with finelock.
    /// </summary>
    public interface IPrismFinelockTarget : IPrismTarget
    {
    }
}

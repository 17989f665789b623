namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Prism target.
    /// </summary>
    public interface IPrismTarget : ITarget
    {
    }
}

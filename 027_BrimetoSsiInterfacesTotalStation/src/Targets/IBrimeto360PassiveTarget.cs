namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Passive 360 target.
    /// </summary>
    public interface IBrimeto360PassiveTarget : IPrismAdvancedTarget
    {
    }
}

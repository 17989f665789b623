namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// 360 degree cateye target.
    /// </summary>
    public interface ICateye360DegreeTarget : IPrismWithSizeTarget
    {
    }
}

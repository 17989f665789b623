namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the rtk feature x fill.
    /// </summary>
    public interface IRtkFeatureXFill : IRtkFeature
    {
    }
}

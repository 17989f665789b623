namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter satellite.
    /// </summary>
    public interface ILinkParameterSatelliteSettings : ILinkParameter
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter RTX satellite.
    /// </summary>
    public interface ILinkParameterRTXSatelliteSettings : ILinkParameter
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter internal radio.
    /// </summary>
    public interface ILinkParameterInternalRadioSettings : ILinkParameterRadioSettings
    {
    }
}

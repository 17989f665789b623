namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration TT450 S_HW.
    /// </summary>
    public interface IRadioConfigurationTT450S_HW : IRadioConfigurationBrimeto
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration trim talk450 s.
    /// </summary>
    public interface IRadioConfigurationTrimTalk450S : IRadioConfigurationBrimeto
    {
    }
}

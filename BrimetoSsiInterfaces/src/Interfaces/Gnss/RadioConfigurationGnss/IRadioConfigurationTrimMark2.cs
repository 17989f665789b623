namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration trim mark2.
    /// </summary>
    public interface IRadioConfigurationTrimMark2 : IRadioConfigurationBrimeto
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration trim mark3.
    /// </summary>
    public interface IRadioConfigurationTrimMark3 : IRadioConfigurationBrimeto
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration satel.
    /// </summary>
    public interface IRadioConfigurationSatel : IRadioConfigurationPacificCrest
    {
    }
}

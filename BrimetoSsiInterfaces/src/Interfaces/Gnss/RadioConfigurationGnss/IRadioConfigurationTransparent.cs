namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration transparent.
    /// </summary>
    public interface IRadioConfigurationTransparent : IRadioConfigurationPacificCrest
    {
    }
}

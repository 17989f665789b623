namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Describes the radio configuration transparent FST.
    /// </summary>
    public interface IRadioConfigurationTransparentFST : IRadioConfigurationPacificCrest
    {
    }
}

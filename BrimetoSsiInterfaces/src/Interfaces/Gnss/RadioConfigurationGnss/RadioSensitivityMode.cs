namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Sensitivity modes of a radio
    /// </summary>
    public enum RadioSensitivityMode
    {
    }
}

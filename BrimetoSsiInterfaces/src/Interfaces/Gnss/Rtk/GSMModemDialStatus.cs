namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Progress states while dialing with a GSM modem
    /// </summary>
    public enum GSMModemDialStatus
    {
    }
}

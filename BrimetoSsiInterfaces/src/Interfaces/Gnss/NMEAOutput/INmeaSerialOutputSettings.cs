namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Settings of the nmea serial output.
    /// </summary>
    public interface INmeaSerialOutputSettings : INmeaOutputSettings
    {
    }
}

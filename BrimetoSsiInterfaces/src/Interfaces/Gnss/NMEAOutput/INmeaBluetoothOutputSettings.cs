namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Settings of the nmea bluetooth output.
    /// </summary>
    public interface INmeaBluetoothOutputSettings : INmeaOutputSettings
    {
    }
}

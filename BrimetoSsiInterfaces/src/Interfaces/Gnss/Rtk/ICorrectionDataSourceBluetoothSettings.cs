namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source bluetooth.
    /// </summary>
    public interface ICorrectionDataSourceBluetoothSettings : ICorrectionDataSourceAdvanced
    {
    }
}

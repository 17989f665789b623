namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source direct IP.
    /// </summary>
    public interface ICorrectionDataSourceDirectIPSettings : ICorrectionDataSourceTCPSettings
    {
    }
}

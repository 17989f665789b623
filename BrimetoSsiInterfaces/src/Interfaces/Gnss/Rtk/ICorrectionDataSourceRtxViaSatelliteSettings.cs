namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source rtx via satellite.
    /// </summary>
    public interface ICorrectionDataSourceRtxViaSatelliteSettings : ICorrectionDataSource
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source GSM internal.
    /// </summary>
    public interface ICorrectionDataSourceGSMInternalSettings : ICorrectionDataSourceGSMBaseSettings
    {
    }
}

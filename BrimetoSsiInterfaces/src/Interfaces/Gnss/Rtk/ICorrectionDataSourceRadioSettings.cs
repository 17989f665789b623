namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source radio.
    /// </summary>
    public interface ICorrectionDataSourceRadioSettings : ICorrectionDataSourceAdvanced
    {
    }
}

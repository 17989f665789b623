namespace Brimeto.Ssi
{
    /// <summary>
    /// Marks an application license of the second license format.
    /// </summary>
    public interface IApplicationLicenseV2 : IApplicationLicense
    {
    }
}

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: whether the laser needs service.
    /// </summary>
    public interface ILaserNeedsServiceInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        bool Value { get; }
    }
}

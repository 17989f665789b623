namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: whether the sensor needs service.
    /// </summary>
    public interface IServiceRequiredInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        bool Value { get; }
    }
}

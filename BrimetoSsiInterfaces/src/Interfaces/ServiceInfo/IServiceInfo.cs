namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// A service information of a sensor.
    /// </summary>
    public interface IServiceInfo
    {
        /// <summary>
        /// Gets the type of the service information.
        /// </summary>
        ServiceInfoType ServiceInfoType { get; }
    }
}

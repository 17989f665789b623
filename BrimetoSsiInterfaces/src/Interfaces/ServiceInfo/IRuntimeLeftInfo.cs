using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: the runtime left until the next service.
    /// </summary>
    public interface IRuntimeLeftInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        TimeSpan Value { get; }
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: the runtime of the sensor.
    /// </summary>
    public interface IRuntimeInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        TimeSpan Value { get; }
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: the runtime of the laser in high power mode.
    /// </summary>
    public interface ILaserHighPowerRuntimeInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        TimeSpan Value { get; }
    }
}

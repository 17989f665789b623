using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: the runtime of the laser in low power mode.
    /// </summary>
    public interface ILaserLowPowerRuntimeInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        TimeSpan Value { get; }
    }
}

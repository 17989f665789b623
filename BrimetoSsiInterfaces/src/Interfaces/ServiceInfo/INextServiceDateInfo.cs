using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Service information: the date of the next service.
    /// </summary>
    public interface INextServiceDateInfo : IServiceInfo
    {
        /// <summary>
        /// Gets the value of the service information.
        /// </summary>
        DateTime Value { get; }
    }
}

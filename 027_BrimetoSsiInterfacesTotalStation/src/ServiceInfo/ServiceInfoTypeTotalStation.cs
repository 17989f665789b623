using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    ///     Holds the instances for all service info types supported by a total station.
    /// </summary>
    public class ServiceInfoTypeTotalStation : ServiceInfoType
    {
        /// <summary>
        ///     Instance for accessing an <see cref="ILaserNeedsServiceInfo"/> turnkey service.
        /// </summary>
        public static readonly ServiceInfoType<ILaserNeedsServiceInfo> LaserNeedsService = new ServiceInfoType<ILaserNeedsServiceInfo>("Laser needs service");

        /// <summary>
        ///     Instance for accessing an <see cref="ILaserLowPowerRuntimeInfo"/> turnkey service.
        /// </summary>
        public static readonly ServiceInfoType<ILaserLowPowerRuntimeInfo> LaserLowPowerRuntime = new ServiceInfoType<ILaserLowPowerRuntimeInfo>("Laser low power runtime");

        /// <summary>
        ///     Instance for accessing an <see cref="ILaserHighPowerRuntimeInfo"/> turnkey service.
        /// </summary>
        public static readonly ServiceInfoType<ILaserHighPowerRuntimeInfo> LaserHighPowerRuntime = new ServiceInfoType<ILaserHighPowerRuntimeInfo>("Laser high power runtime");
        /// <summary>
        ///     Creates a new instance of the ServiceInfoType.
        /// </summary>
        /// <param name="name">Name of the service info type. Only used for debugging.</param>
        private ServiceInfoTypeTotalStation(string name) : base(name)
        {
        }
    }
}

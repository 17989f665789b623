using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary> Class implementing ILaserNeedsServiceInfo. </summary>
    public class LaserNeedsServiceInfo : ILaserNeedsServiceInfo
    {
        private bool m_value;

        /// <summary> Initializes a new instance of the LaserNeedsServiceInfo class. </summary>
        /// <param name="value"> Is the value. </param>
        public LaserNeedsServiceInfo(bool value)
        {
            // Set once here; the private setter means callers cannot change the reported state
            // after construction.
            Value = value;
        }

        /// <summary> The info type. </summary>
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                // Fixed tag identifying this info kind, independent of Value, so callers can
                // dispatch before reading it.
                return ServiceInfoTypeTotalStation.LaserNeedsService;
            }
        }

        /// <summary> The value. </summary>
        public bool Value
        {
            get
            {
                return m_value;
            }
            private set
            {
                m_value = value;
            }
        }
    }
}

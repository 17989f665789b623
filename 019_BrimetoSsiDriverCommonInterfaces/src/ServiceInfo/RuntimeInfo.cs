namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    using System;
    using Brimeto.Ssi.Interfaces.ServiceInfo;

    /// <summary>
    ///     Defines RuntimeInfo.
    /// </summary>
    public class RuntimeInfo : IRuntimeInfo
    {
        /// <summary>
        ///     Value member.
        /// </summary>
        private TimeSpan _value;

        /// <summary>
        ///     Gets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public TimeSpan Value
        {
            get
            {
                return _value;
            }

            // Stored as given; no check rejects a negative TimeSpan, and an unset value reads as
            // TimeSpan.Zero.
            set
            {
                _value = value;
            }
        }

        /// <summary>
        ///     Gets the type of the service info.
        /// </summary>
        /// <value>
        ///     The type of the service info.
        /// </value>
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                // Fixed tag used by the service info lookups to find this holder by type.
                return ServiceInfoType.Runtime;
            }
        }
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    using System;
    using Brimeto.Ssi.Interfaces.ServiceInfo;

    /// <summary>
    ///     Defines ServiceRequiredInfo.
    /// </summary>
    public class ServiceRequiredInfo : IServiceRequiredInfo
    {
        /// <summary>
        ///     Value member.
        /// </summary>
        private Boolean _value;

        /// <summary>
        ///     Gets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public Boolean Value
        {
            get
            {
                return _value;
            }

            // Defaults to false when never set, so an unset holder reads as no service required.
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
                return ServiceInfoType.ServiceRequired;
            }
        }
    }
}

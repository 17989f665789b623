namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    using System;
    using Brimeto.Ssi.Interfaces.ServiceInfo;

    /// <summary>
    ///     Defines NextServiceDateInfo.
    /// </summary>
    public class NextServiceDateInfo : INextServiceDateInfo
    {
        /// <summary>
        ///     Value member.
        /// </summary>
        private DateTime _value;

        /// <summary>
        ///     Gets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public DateTime Value
        {
            get
            {
                return _value;
            }

            // Stored as given; a default DateTime (DateTime.MinValue) is what a reader sees if
            // nothing was set.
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
                return ServiceInfoType.NextServiceDate;
            }
        }
    }
}

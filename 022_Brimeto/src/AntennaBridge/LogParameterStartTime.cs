using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace AntennaBridge
{
    /// <summary>
    /// Managed start time log parameter; the native side counts the start time in seconds since 1970-01-01 00:00:00.
    /// </summary>
    internal class LogParameterStartTime : LogStartTimeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogParameterStartTime(ILogParameterProxy proxyObject)
        {
            // ProxyObject is set first, because UpdateFromProxy reads the start time through it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override DateTime StartTime
        {
            get { return base.StartTime; }
            set
            {
                base.StartTime = value;
                // One day after StartTimeStandard is sent as 86400.0, earlier times give negative
                // seconds, and DateTime subtraction ignores Kind.
                LogStartTimeParameterProxy.setStartTime((value - StartTimeStandard).TotalSeconds);
            }
        }

        /// <summary>
        /// This DateTime has Kind Unspecified; the managed value is compared with it tick for tick.
        /// </summary>
        private static readonly DateTime StartTimeStandard = new DateTime(1970, 1, 1, 0, 0, 0);

        private ILogStartTimeParameterProxy LogStartTimeParameterProxy
        {
            get
            {
                return ILogParameterProxy.getLogStartTimeParameter(ProxyObject);
            }
        }

        public ILogParameterProxy ProxyObject
        {
            get
            {
                return m_ProxyObject;
            }

            private set
            {
                m_ProxyObject = value;
            }
        }

        /// <summary>
        /// AddSeconds throws ArgumentOutOfRangeException when the native seconds value lies outside
        /// the DateTime range.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Sets the base property, so a refresh does not write the same value back.
            base.StartTime = StartTimeStandard.AddSeconds(LogStartTimeParameterProxy.getStartTime());
        }
    }
}

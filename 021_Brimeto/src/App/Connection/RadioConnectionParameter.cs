/*
 * Mirrors the radio channel and network ID between a connection-parameter proxy and the base
 * settings object. On construction and on UpdateFromProxy, the current values and their allowed
 * minimum and maximum are copied from the proxy. Assigning Channel or NetworkId stores the value
 * locally and then forwards it to the proxy when one is attached.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class RadioConnectionParameter : ConnectionParameterRadioCommonSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        #region Constructors
        ///<summary>
        /// Constructor for RadioConnectionParameter 
        ///</summary>
        public RadioConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        #endregion

        #region Public properties

        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject { get; private set; }

        #endregion

        public override int Channel
        {
            get
            {
                return base.Channel;
            }

            set
            {
                base.Channel = value;
                if (ProxyObject != null)
                {
                    // The null check lets the setter work locally when no proxy is attached.
                    // UpdateFromProxy has no such check and needs a non-null ProxyObject.
                    RadioSettings(ProxyObject).setChannel(value);
                }
            }
        }

        public override int NetworkId
        {
            get
            {
                return base.NetworkId;
            }
            set
            {
                base.NetworkId = value;
                if (ProxyObject != null)
                {
                    RadioSettings(ProxyObject).setNetworkId(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Fetches the radio settings from the proxy again on each call, so one UpdateFromProxy
        /// asks the proxy for them six times.
        /// </summary>
        static IConnectionParameterRadioSettingsProxy RadioSettings(IConnectionParameterProxy proxyObject)
        {
            return proxyObject.getRadioSettings();
        }


        #region Public methods
        public void UpdateFromProxy()
        {
            // The base setters are used so that values loaded from the proxy are not pushed back
            // to it; the same holds for NetworkId below.
            base.Channel = RadioSettings(ProxyObject).getChannel();
            ChannelMaximum = RadioSettings(ProxyObject).getChannelMaximum();
            ChannelMinimum = RadioSettings(ProxyObject).getChannelMinimum();

            base.NetworkId = RadioSettings(ProxyObject).getNetworkId();
            NetworkIdMaximum = RadioSettings(ProxyObject).getNetworkIdMaximum();
            NetworkIdMinimum = RadioSettings(ProxyObject).getNetworkIdMinimum();
        }
        #endregion /* Public methods */
    }
}

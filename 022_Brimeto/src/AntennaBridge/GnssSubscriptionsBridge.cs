/*
 * Builds the subscriptions feature for a GNSS proxy sensor and supplies the table that maps GNSS
 * subscription kinds to proxy subscription identifiers. The constructor hands the sensor, the
 * interface proxy and one shared static table to the base class. It then fails unless the sensor
 * reports Connected. The table's Fill override keeps the base entries and adds seven GNSS entries.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.Interfaces.Gnss.Subscriptions;
using Brimeto.Ssi.Interfaces.Subscriptions;


namespace AntennaBridge
{
    internal class GnssSubscriptionsBridge : SsiSubscriptions
    {
        private readonly ProxyGnssSensor _proxySensor;

        /// <summary>
        /// The base constructor runs before the connection test below, so its setup takes place
        /// even when this constructor then throws.
        /// </summary>
        public GnssSubscriptionsBridge(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy, GnssSubscriptionTypeMap.SubscriptionTypes)
        {
            _proxySensor = proxySensor;

            // Any state other than Connected ends construction with NotConnectedException, so no
            // bridge object reaches the caller.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }

        private class GnssSubscriptionTypeMap : SsiSubscriptions.SubscriptionTypeMap
        {
            /// <summary>
            /// A single static instance is created when the type initializes, and every bridge
            /// passes that same table to its base.
            /// </summary>
            public static readonly SsiSubscriptions.SubscriptionTypeMap SubscriptionTypes = new GnssSubscriptionTypeMap();

            protected override void Fill()
            {
                // Calling base.Fill first keeps the general entries, and the GNSS entries are
                // added after them.
                base.Fill();

                // The cast reuses the GNSS enum member's underlying value as a general
                // SubscriptionType key.
                Add((SubscriptionType)SubscriptionTypeGnss.PPP, SubscriptionTypeProxy.SubscriptionType_PPP);
                Add((SubscriptionType)SubscriptionTypeGnss.RTX, SubscriptionTypeProxy.SubscriptionType_RTX);
                Add((SubscriptionType)SubscriptionTypeGnss.RTXFast, SubscriptionTypeProxy.SubscriptionType_RTXFast);
                Add((SubscriptionType)SubscriptionTypeGnss.ViewPointRTX, SubscriptionTypeProxy.SubscriptionType_ViewPointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.RangePointRTX, SubscriptionTypeProxy.SubscriptionType_RangePointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.FieldPointRTX, SubscriptionTypeProxy.SubscriptionType_FieldPointRTX);
                Add((SubscriptionType)SubscriptionTypeGnss.xFill, SubscriptionTypeProxy.SubscriptionType_xFill);
            }
        }
    }
}

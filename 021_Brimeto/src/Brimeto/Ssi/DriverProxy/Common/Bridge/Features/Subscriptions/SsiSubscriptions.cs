using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Subscriptions;

// ReSharper disable once CheckNamespace
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions
{
    /// <summary>
    /// Interface for SSI subscription management.
    /// This interface lets a consumer list available subscription types (for example remote access or SATEL) and eventually modifies subscriptions.
    /// <para/>
    /// It allows (for example) to ask a consumer if the option to perform RTK with a low-cost modem is available.
    /// Former subscription names and terminology like options and features are obsolete and must not be used anymore.
    /// </summary>
    /// <seealso cref="SsiSubscriptionsBase" />
    public class SsiSubscriptions : SsiSubscriptionsBase
    {
        /// <summary>
        /// The low level interface (wrapper) for the SSI_SubscriptionsInterface
        /// </summary>
        protected ISsiSubscriptionsProxy _interface;

        /// <summary>
        /// The subscription type map (from <see cref="SubscriptionType"/> to <see cref="SubscriptionTypeProxy"/>).
        /// </summary>
        private readonly SubscriptionTypeMap _subscriptionTypeMap;

        /// <summary>
        /// The proxy sensor
        /// </summary>
        private readonly ProxySensor _proxySensor;

        /// <summary>
        /// The interface proxy
        /// </summary>
        private ISsiInterfaceProxy _interfaceProxy;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiSubscriptions"/> class.
        /// </summary>
        /// <param name="proxySensor">The proxy sensor.</param>
        /// <param name="interfaceProxy">the interface proxy.</param>
        /// <param name="map">The subscription type map.</param>
        /// <exception cref="NotConnectedException">The sensor is disconnected.</exception>
        public SsiSubscriptions(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy, SubscriptionTypeMap map)
        {
            // The sensor is stored before the check because every later call reads its connection
            // state through this field.
            this._proxySensor = proxySensor;

            // Construction is refused while disconnected, so an instance only ever starts from a
            // connected sensor. The state is still checked again on every call because the
            // connection can drop later.
            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // The low-level subscriptions interface is fetched once here and reused by every later
            // call.
            _interface = ISsiSubscriptionsProxy.getSsiSubscriptions(interfaceProxy);

            this._subscriptionTypeMap = map;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiSubscriptions"/> class for lazy loading.
        /// </summary>
        /// <param name="proxySensor">The proxy sensor.</param>
        /// <param name="ssiInterfaceProxy">The ssi interface proxy.</param>
        /// <exception cref="NotConnectedException">The sensor is disconnected.</exception>
        public SsiSubscriptions(ProxySensor proxySensor, ISsiInterfaceProxy ssiInterfaceProxy)
        {
            this._proxySensor = proxySensor;

            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // The interface proxy is kept and the shared type map is used instead of one passed in
            // by the caller.
            this._interfaceProxy = ssiInterfaceProxy;
            this._subscriptionTypeMap = SubscriptionTypeMap.Map;
        }

        /// <summary>
        /// Provides subscriptions types that can be taken into account.
        /// </summary>
        /// <returns>Supported subscription types.</returns>
        public override IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes()
        {
            // This method is an iterator, so this check and the call below run on the first
            // MoveNext, not when the method is called. A disconnect between the call and the
            // enumeration is therefore still caught.
            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // ReSharper disable once LoopCanBeConvertedToQuery (needed because Enumerator must be disposed)
            var subscriptionTypes = _interface.listSupportedSubscriptionTypes();
            // The enumerator is disposed by the using block even if the caller stops enumerating
            // early.
            using (var en = subscriptionTypes.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    var subscriptionType = en.Current;
                    // Types the driver reports but the map has no key for are skipped, so the
                    // result can be shorter than the driver's list, or empty.
                    if (!this._subscriptionTypeMap.HasKeyForValue(subscriptionType))
                    {
                        continue;
                    }

                    // Each result is mapped back to the common type as it is yielded, so nothing
                    // is buffered.
                    yield return this._subscriptionTypeMap.MapValueToKey(subscriptionType);
                }
            }
        }

        /// <summary>
        /// Provides subscriptions information.
        /// This function returns the current state of subscription and if there is a subscription end date.
        /// </summary>
        /// <param name="subscriptionType">Subscription for which to get the current state.</param>
        /// <returns>
        /// A value indicating whether the given <paramref name="subscriptionType"/> is listed in the current options or not
        /// </returns>
        public override bool HasSubscription(SubscriptionType subscriptionType)
        {
            // The check is repeated per call because the connection can drop after construction.
            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // The common type is translated into the driver's value before the query. The driver
            // answers in its own terms.
            return this._interface.hasSubscription(this._subscriptionTypeMap.MapKeyToValue(subscriptionType));
        }


        /// <summary>
        /// Provides informations about whether a subscription is valid, or if there is a start date, and when the end date is reached if any.
        /// </summary>
        /// <param name="subscriptionType">Type of the subscription to get informations about.</param>
        /// <returns>Informations about the given <paramref name="subscriptionType"/> as <see cref="ISubscription"/> object.</returns>
        public override ISubscription GetSubscription(SubscriptionType subscriptionType)
        {
            if (this._proxySensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // The driver's reply carries its own type, which is mapped back below rather than
            // reusing the argument.
            var subscription = this._interface.getSubscription(this._subscriptionTypeMap.MapKeyToValue(subscriptionType));
            // The type is mapped back from the reply, so the returned object reflects what the
            // driver reported.
            var type = this._subscriptionTypeMap.MapValueToKey(subscription.getSubscriptionType());
            // Start and end arrive as seconds since 1970-01-01 00:00:00. For example, 86400
            // becomes 1970-01-02 00:00:00, and 0 gives the epoch itself. The result has an
            // unspecified DateTimeKind, and values beyond DateTime's range make AddSeconds throw
            // ArgumentOutOfRangeException.
            var start = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(subscription.getStart());
            var end = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(subscription.getEnd());

            return new Subscription(type, start, end, subscription.getOption());
        }

        /// <summary>
        /// Subscription type map
        /// </summary>
        public class SubscriptionTypeMap : MappingTable<SubscriptionTypeMap, SubscriptionType, SubscriptionTypeProxy>
        {
            /// <summary>
            /// Fills this instance.
            /// </summary>
            protected override void Fill()
            {
            }
        }
    }
}

/*
 * Exposes a sensor's communication-quality check and link-quality notifications by forwarding them
 * to a communication-quality proxy obtained from the interface proxy. Handlers added to
 * LinkQualityChanged go into a listener container that holds the proxy's addLinkQualityListener
 * and removeLinkQualityListener methods. The nested listener turns each proxy callback into
 * LinkQualityChangedEventArgs on an event queue. The constructor must run first, because it
 * fetches the proxy that both the check and the container use.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.CommunicationQuality;

namespace AutolockCalibration
{
    internal class CommunicationQualityAdapter : SsiCommunicationQualityBetaBase
    {
        private readonly ProxySensor sensor;

        private readonly ISsiCommunicationQualityBetaProxy communicationQuality;

        private readonly object listenerSync = new object();

        /// <summary>
        /// Built in the constructor with the sensor and the proxy's add and remove listener
        /// methods, so subscribing and unsubscribing pass through it to the communication-quality
        /// proxy.
        /// </summary>
        private readonly ListenerBridgeContainer<LinkQualityChangedEventArgs, CommunicationQualityAdapter.LinkQualityListener> listenerContainer;
        public override event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged
        {
            add
            {
                this.listenerContainer.Add(value);
            }
            remove
            {
                this.listenerContainer.Remove(value);
            }
        }

        public CommunicationQualityAdapter(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.sensor = proxySensor;
            // Construction does not test the connection state, unlike the check below. The proxy
            // must be fetched before the container is built, because the container's delegates are
            // bound to this proxy's methods.
            this.communicationQuality = ISsiCommunicationQualityBetaProxy.getSsiCommunicationQualityBeta(interfaceProxy);

            this.listenerContainer = new ListenerBridgeContainer<LinkQualityChangedEventArgs, CommunicationQualityAdapter.LinkQualityListener>(proxySensor, new Action<LinkQualityListener>(this.communicationQuality.addLinkQualityListener), new Action<LinkQualityListener>(this.communicationQuality.removeLinkQualityListener));
        }
        public override void CheckCommunicationQuality(double timeout)
        {
            // Any state other than Connected fails at once with NotConnectedException. The timeout
            // goes to the proxy unchanged.
            if (this.sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            this.communicationQuality.checkCommunicationQuality(timeout);
        }

        /// <summary>
        /// Instances are what the proxy's add and remove listener methods receive, as the Action
        /// types given to the container show.
        /// </summary>
        private class LinkQualityListener : ILinkQualityListenerProxy, IListenerBridge<LinkQualityChangedEventArgs>
        {
            private IEventInvokeQueue<LinkQualityChangedEventArgs> eventInvokeQueue;

            private EventHandler<LinkQualityChangedEventArgs> eventHandler;

            public IEventInvokeQueue<LinkQualityChangedEventArgs> EventInvokeQueue
            {
                get
                {
                    return this.eventInvokeQueue;
                }
                set
                {
                    this.eventInvokeQueue = value;
                }
            }

            public EventHandler<LinkQualityChangedEventArgs> EventHandler
            {
                get
                {
                    return this.eventHandler;
                }
                set
                {
                    this.eventHandler = value;
                }
            }

            public override void linkQuality(LinkQualityEventProxy linkQualityChangedEvent)
            {
                // The queue is read once into a local, so the null test and the Enqueue use the
                // same reference. If no queue is set, the quality notification is dropped.
                var eventInvokeQueue = this.EventInvokeQueue;

                if (eventInvokeQueue == null)
                {
                    return;
                }
                // Only the quality value from the proxy event is carried into the new event
                // arguments.
                eventInvokeQueue.Enqueue(new LinkQualityChangedEventArgs(linkQualityChangedEvent.getQuality()));
            }
        }
    }
}

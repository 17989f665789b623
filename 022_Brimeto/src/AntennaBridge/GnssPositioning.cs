/*
 * Adapts a driver-level GNSS positioning interface to the public positioning base class for one
 * sensor. The constructor gets the driver positioning proxy from the interface proxy. It hands
 * that proxy's add and remove listener methods to two listener containers, which back the
 * observation and streaming-state events. Listing and creating parameters translate between public
 * parameter types and driver values through the nested map. StartPositioning turns the caller's
 * settings into a driver settings proxy and starts the driver, while StopPositioning reaches the
 * driver only once such a proxy exists; every public operation first requires a connected sensor,
 * and start and stop run under one lock.
 */
namespace AntennaBridge
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Gnss.Positioning;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    internal class GnssPositioning : SsiPositioningBase
    {
        /// <summary>
        /// Source of the connection state that is tested before each driver call.
        /// </summary>
        private readonly ProxyGnssSensor proxySensor;
        /// <summary>
        /// Settings of the last start the driver accepted; it is assigned only after
        /// startPositioning returns without throwing.
        /// </summary>
        private PositioningSettings positioningSettings;
        /// <summary>
        /// Driver-side settings built by StartPositioning; null until a start passes its connection
        /// check, and not reset anywhere in this class.
        /// </summary>
        private PositioningSettingsProxy settingsProxy;
        private readonly ISsiPositioningProxy positioningProxy;
        /// <summary>
        /// Subscriptions on this container and the next are forwarded to the driver proxy's add and
        /// remove listener methods supplied in the constructor.
        /// </summary>
        private readonly ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener> observationListeners;
        private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateListeners;

        public override event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add
            {
                this.observationListeners.Add(value);
            }
            remove
            {
                this.observationListeners.Remove(value);
            }
        }

        public sealed override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add
            {
                this.streamingStateListeners.Add(value);
            }
            remove
            {
                this.streamingStateListeners.Remove(value);
            }
        }

        /// <summary>
        /// Only StartPositioning and StopPositioning take this lock, so their driver calls never
        /// interleave; the other methods run without it.
        /// </summary>
        private readonly object syncRoot;

        /// <summary>
        /// Wraps the driver positioning interface of the sensor.
        /// </summary>
        public GnssPositioning(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor)
        {
            this.syncRoot = new object();
            this.proxySensor = proxySensor;
            this.positioningProxy = ISsiPositioningProxy.getSsiPositioning(interfaceProxy);
            this.observationListeners = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener>(proxySensor, this.positioningProxy.addPositionListener, this.positioningProxy.removePositionListener);
            this.streamingStateListeners = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(proxySensor, this.positioningProxy.addStreamingStateChangedListener, this.positioningProxy.removeStreamingStateChangedListener);
            // The handler keeps the StreamingState property in step with the driver.
            this.StreamingStateChanged += this.OnStreamingStateChanged;
        }

        /// <summary>
        /// Because this is an iterator, none of its body runs when it is called. The connection
        /// check and the driver query happen on the first MoveNext, and again on every new
        /// enumeration.
        /// </summary>
        public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            PositioningParameterTypeVector supportedTypes = this.positioningProxy.listSupportedPositioningParameterTypes();
            foreach (PositioningParameterTypeProxy typeProxy in supportedTypes)
            {
                // Each driver value is translated back to the public enum by reverse lookup, for
                // example PPT_PositionRate yields Rate.
                yield return MappingTable<PositioningParameterTypeMap, PositioningParameterType, PositioningParameterTypeProxy>.Map.MapValueToKey(typeProxy);
            }
        }

        public override IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // This enumerates the iterator above, so the driver is queried again, and a type the
            // connected sensor does not report is rejected before any mapping.
            if (!this.ListSupportedPositioningParameterTypes().Contains(positioningParameterType))
            {
                throw new ArgumentException("Given positioning parameter type is not supported.", "positioningParameterType");
            }

            // Each supported type gets its own bridge wrapping the driver parameter created for
            // the mapped value; MotionState maps to PPT_MotionState.
            if (positioningParameterType == PositioningParameterType.MotionState)
            {
                return new PositioningMotionStateBridge(this.positioningProxy.createPositioningParameter(MappingTable<PositioningParameterTypeMap, PositioningParameterType, PositioningParameterTypeProxy>.Map.MapKeyToValue(positioningParameterType)));
            }

            if (positioningParameterType == PositioningParameterType.Rate)
            {
                return new PositioningRateBridge(this.positioningProxy.createPositioningParameter(MappingTable<PositioningParameterTypeMap, PositioningParameterType, PositioningParameterTypeProxy>.Map.MapKeyToValue(positioningParameterType)));
            }

            // Reached only for a type the driver reports as supported that has no bridge here.
            throw new ArgumentOutOfRangeException("positioningParameterType");
        }

        public override void StartPositioning(PositioningSettings settings)
        {
            // This is the expanded form of a lock statement: lockTaken tells the finally block
            // whether Monitor.Exit is owed.
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (this.proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // A fresh driver settings object is built on each start, so parameters from an
                // earlier start are not carried over.
                this.settingsProxy = new PositioningSettingsProxy();
                var args = settings.Parameters.GetEnumerator();
                try
                {
                    while (args.MoveNext())
                    {
                        // Only parameters that expose a driver proxy object can be passed on, and
                        // any other implementation aborts the start before the driver is called.
                        var parameterHolder = args.Current as IProxyObjectHolder<IPositioningParameterProxy>;
                        if (parameterHolder != null)
                        {
                            this.settingsProxy.add(parameterHolder.ProxyObject);
                        }
                        else
                        {
                            throw new ArgumentException("Unknown parameter subclass", "settings");
                        }
                    }
                }
                finally
                {
                    // Disposing in finally mirrors a foreach loop and still runs when an unknown
                    // parameter throws.
                    if (args != null)
                    {
                        args.Dispose();
                    }
                }

                // Storing the public settings after the driver call means a throwing start leaves
                // positioningSettings at its previous value.
                this.positioningProxy.startPositioning(this.settingsProxy);
                this.positioningSettings = settings;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        public override void StopPositioning()
        {
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (this.proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Before any start has built a settings proxy, stopping does nothing beyond the
                // connection check; after that, every call reaches the driver.
                if (this.settingsProxy != null)
                {
                    this.positioningProxy.stopPositioning();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
        {
            this.StreamingState = args.StreamingState;
        }

        /// <summary>
        /// Pairs each public parameter type with its driver value for lookups in either direction.
        /// Only MotionState and Rate are filled, matching the two bridges
        /// CreatePositioningParameter can return.
        /// </summary>
        internal class PositioningParameterTypeMap : MappingTable<PositioningParameterTypeMap, PositioningParameterType, PositioningParameterTypeProxy>
        {
            protected override void Fill()
            {
                base.Add(PositioningParameterType.MotionState, PositioningParameterTypeProxy.PPT_MotionState);
                base.Add(PositioningParameterType.Rate, PositioningParameterTypeProxy.PPT_PositionRate);
            }
        }
    }
}

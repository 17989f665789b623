/*
 * Adapts a device-side positioning parameter proxy into the domain rate and motion-state parameter
 * objects, one bridge class for each. Each constructor reads the proxy's supported values,
 * translates them through a private two-way mapping table, and passes the array to the base class.
 * It then stores the proxy and pulls the current value from it. Property setters update the base
 * value and then push the translated value to the proxy. UpdateFromProxy copies the proxy's
 * current value into the base without writing anything back.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace AntennaBridge
{
        internal class PositioningRateBridge : PositioningParameterRate, IProxyObjectHolder<IPositioningParameterProxy>
        {
            IPositioningParameterProxy _proxyObject;

            /// <summary>
            /// Lazy iterator that converts each proxy rate to its domain rate through the map. The
            /// ToArray call in the constructor forces the whole sequence before the base
            /// constructor runs.
            /// </summary>
            static IEnumerable<PositionRate> ListSupportedRates(IPositioningParameterRateProxy parameterProxy)
            {
				foreach (PositionRateProxy positionRateProxy in parameterProxy.listSupportedPositionRates())
                {
					yield return MappingTable<PositionRateMap, PositionRate, PositionRateProxy>.Map.MapValueToKey(positionRateProxy);
				}
            }

            /// <summary>
            /// The base constructor runs before ProxyObject is assigned, so the supported list is
            /// read from the argument directly. ProxyObject must be set before UpdateFromProxy,
            /// because ParameterRateProxy reads it.
            /// </summary>
            public PositioningRateBridge(IPositioningParameterProxy proxyObject)
                : base(ListSupportedRates(IPositioningParameterProxy.getPositioningParameterRate(proxyObject)).ToArray())
            {
                ProxyObject = proxyObject;
                UpdateFromProxy();
            }

            public override PositionRate Rate
            {
                get
                {
                    return base.Rate;
                }
                set
                {
                    // The base value is stored first, and then the mapped value is sent to the
                    // proxy. The getter returns only the stored base value, so reading Rate never
                    // queries the proxy.
                    base.Rate = value;
                    ParameterRateProxy.setRate(MappingTable<PositionRateMap, PositionRate, PositionRateProxy>.Map.MapKeyToValue(value));
                }
            }

            /// <summary>
            /// Looked up again from the current ProxyObject on every access rather than cached.
            /// </summary>
            IPositioningParameterRateProxy ParameterRateProxy
            {
                get
                {
                    return IPositioningParameterProxy.getPositioningParameterRate(ProxyObject);
                }
            }

            public IPositioningParameterProxy ProxyObject
            {
                get
                {
                    return _proxyObject;
                }
                private set
                {
                    _proxyObject = value;
                }
            }

            /// <summary>
            /// Pulls the proxy's rate into the base through the reverse mapping. It bypasses the
            /// overridden setter, so nothing is written back to the proxy.
            /// </summary>
            public void UpdateFromProxy()
            {
                base.Rate = MappingTable<PositionRateMap, PositionRate, PositionRateProxy>.Map.MapValueToKey(ParameterRateProxy.getRate());
            }

            /// <summary>
            /// The pairs here serve both directions: domain to proxy when setting, and proxy to
            /// domain when reading or listing.
            /// </summary>
            private class PositionRateMap : MappingTable<PositionRateMap, PositionRate, PositionRateProxy>
            {
                protected override void Fill()
                {
                    base.Add(PositionRate.FiveHz, PositionRateProxy.PositionRate_FiveHz);
                    base.Add(PositionRate.TenHz, PositionRateProxy.PositionRate_TenHz);
                    base.Add(PositionRate.OneHz, PositionRateProxy.PositionRate_OneHz);
                }
            }
        }

        internal class PositioningMotionStateBridge : PositioningParameterMotionState, IProxyObjectHolder<IPositioningParameterProxy>
        {
            IPositioningParameterProxy _proxyObject;

            static IEnumerable<MotionState> ListSupportedStates(IPositioningParameterMotionStateProxy parameterProxy)
            {
                foreach(MotionStateProxy motionStateProxy in parameterProxy.listSupportedMotionStates())
                {
                    yield return MappingTable<MotionStateMap, MotionState, MotionStateProxy>.Map.MapValueToKey(motionStateProxy); 
                }
            }

            /// <summary>
            /// Same order as the rate bridge: the supported states come from the argument, then the
            /// proxy is stored, then the current state is read.
            /// </summary>
            public PositioningMotionStateBridge(IPositioningParameterProxy proxyObject)
                : base(ListSupportedStates(IPositioningParameterProxy.getPositioningParameterMotionState(proxyObject)).ToArray())
            {
                ProxyObject = proxyObject;
                UpdateFromProxy();
            }

            public override MotionState State
            {
                get
                {
                    return base.State;
                }
                set
                {
                    base.State = value;
                    // Mirrors the Rate setter: the base state changes before the mapped value is
                    // sent to the proxy.
                    MotionStateParameterProxy.setState(MappingTable<MotionStateMap, MotionState, MotionStateProxy>.Map.MapKeyToValue(value));
                }
            }

            IPositioningParameterMotionStateProxy MotionStateParameterProxy
            {
                get
                {
                    return IPositioningParameterProxy.getPositioningParameterMotionState(ProxyObject);
                }
            }

            public IPositioningParameterProxy ProxyObject
            {
                get
                {
                    return _proxyObject;
                }
                // Replacing the proxy here does not refresh State; call UpdateFromProxy afterwards
                // to read the new proxy's state.
                set
                {
                    _proxyObject = value;
                }
            }

            public void UpdateFromProxy()
            {
                // Writes the base directly, so the overridden setter is not triggered and no value
                // is echoed back to the proxy.
                base.State = MappingTable<MotionStateMap, MotionState, MotionStateProxy>.Map.MapValueToKey(MotionStateParameterProxy.getState());
            }

            /// <summary>
            /// Pairs each domain motion state with its proxy counterpart for both mapping
            /// directions.
            /// </summary>
            private class MotionStateMap : MappingTable<MotionStateMap, MotionState, MotionStateProxy>
            {
                protected override void Fill()
                {
                    base.Add(MotionState.Roving, MotionStateProxy.MS_Roving);
                    base.Add(MotionState.Static, MotionStateProxy.MS_Static);
                    base.Add(MotionState.PoleTipStatic, MotionStateProxy.MS_PoleTipStatic);
                }
            }
        }
        
}

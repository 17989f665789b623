/*
 * Wraps driver-side target proxies as typed reflector targets for the public target interfaces.
 * Each class passes the proxy and target type to its base constructor. Every property reads or
 * writes the device on each access by casting the stored ProxyObject to the matching target proxy
 * through a static ITargetProxy helper, so no value is cached here. The advanced and high-power
 * direct reflex targets derive from DirectReflexTarget, so they also inherit its laser pointer
 * switch.
 */
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;


namespace AutolockCalibration {
      internal class Cateye360Target : PrismWithSizeTarget, ICateye360DegreeTarget {
            protected internal Cateye360Target(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType) { }

      }

      internal class CateyeStickerTarget : PrismWithSizeTarget, ICateyeStickerTarget, IPrismWithSizeTarget{
            protected internal CateyeStickerTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType) { }

      }


      internal class DirectReflexAdvancedTarget : DirectReflexTarget, IDirectReflexAdvancedTarget {
            /// <summary>
            /// Fetched again through the static cast helper on every access, so each property below
            /// makes its own call and nothing is kept between them.
            /// </summary>
            private IDirectReflexAdvancedTargetProxy InternalObject {
                  get { return ITargetProxy.getDirectReflexAdvancedTarget(ProxyObject); }
            }

            protected internal DirectReflexAdvancedTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType) { }

            public bool UseWeakSignal {
                  get { return InternalObject.isUsingWeakSignal(); }
                  set { InternalObject.useWeakSignal(value); }
            }


            /// <summary>
            /// Read-only bounds reported by the device; the settable DRSearchRangeMin and
            /// DRSearchRangeMax below are passed to the proxy as given, with no comparison against
            /// these bounds in this class.
            /// </summary>
            public double DRSearchRangeMinLimit {
                  get { return InternalObject.getDRSearchRangeMinLimit(); }
            }

            public double DRSearchRangeMaxLimit {
                  get { return InternalObject.getDRSearchRangeMaxLimit(); }
            }

            public double DRSearchRangeMin {
                  get { return InternalObject.getDRSearchRangeMin(); }
                  set { InternalObject.setDRSearchRangeMin(value); }
            }

            public double DRSearchRangeMax {
                  get { return InternalObject.getDRSearchRangeMax(); }
                  set { InternalObject.setDRSearchRangeMax(value); }
            }
      }

      internal class DirectReflexHighPowerTarget : DirectReflexTarget, IDirectReflexHighPowerLaserTarget {
            protected internal DirectReflexHighPowerTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType) { }

            public double LaserOffset {
                  get { return ITargetProxy.getDirectReflexHighPowerLaserTarget(ProxyObject).getLaserOffset(); }
            }
      }

      internal class DirectReflexTarget : TargetBase, IDirectReflexTarget {
            protected internal DirectReflexTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType) { }

            public bool UseLaserPointer {
                  get { return ITargetProxy.getDirectReflexTarget(ProxyObject).getLaserPointerActive(); }
                  set { ITargetProxy.getDirectReflexTarget(ProxyObject).setLaserPointerActive(value); }
            }

            /// <summary>
            /// Constant true; the two derived classes in this file do not override it.
            /// </summary>
            public bool IsLaserSupported {
                  get { return true; }
            }
      }
}

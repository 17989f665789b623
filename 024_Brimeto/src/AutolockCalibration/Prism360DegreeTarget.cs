/*
 * Wraps a proxy for a 360-degree prism target and adds a target lock mode to the size, working
 * mode and state inherited from PrismWithSizeTarget. Writes to the lock mode are first checked
 * against the modes the device reports as supported, then converted to the proxy enum through
 * TargetLockModeMap. Reads convert the other way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class Prism360DegreeTarget : PrismWithSizeTarget, IPrism360DegreeTarget
    {
        protected internal Prism360DegreeTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public Prism360DegreeTargetLockMode TargetLockMode
        {
            get
            {
                return TargetLockModeMap.Map.MapValueToKey(ITargetProxy
                    .getPrism360DegreeTarget(ProxyObject)
                    .getTargetLockMode());
            }
            set
            {
                // Each set makes two proxy calls, one to list the supported modes and one to
                // write. For example, setting ShortRangeOptimization when the device lists only
                // PTLM_Active throws ArgumentException and nothing is written.
                if (!IsLockModeSupported(value))
                {
                    throw new ArgumentException(
                        "Value is not in list of supported target lock modes.", "value");
                }

                ITargetProxy.getPrism360DegreeTarget(ProxyObject)
                    .setTargetLockMode(TargetLockModeMap.Map.MapKeyToValue(value));
            }
        }

        public IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes()
        {
            // The proxy is queried when the method is called, but Select is deferred, so the
            // mapping runs each time the result is enumerated.
            var supportedTargetLockModes = ITargetProxy.getPrism360DegreeTarget(ProxyObject)
                .listSupportedTargetLockModes();
            return supportedTargetLockModes.Select(supportedTargetLockMode =>
                TargetLockModeMap.Map.MapValueToKey(supportedTargetLockMode));
        }

        public bool IsLockModeSupported(Prism360DegreeTargetLockMode targetLockMode)
        {
            return ListSupportedTargetLockModes().Contains(targetLockMode);
        }

        private class TargetLockModeMap : MappingTable<TargetLockModeMap,
            Prism360DegreeTargetLockMode, Prism360DegreeTargetLockModeProxy>
        {
            protected override void Fill()
            {
                Add(Prism360DegreeTargetLockMode.Active,
                    Prism360DegreeTargetLockModeProxy.PTLM_Active);
                Add(Prism360DegreeTargetLockMode.ShortRangeOptimization,
                    Prism360DegreeTargetLockModeProxy.PTLM_ShortRangeOptimization);
            }
        }
    }
}

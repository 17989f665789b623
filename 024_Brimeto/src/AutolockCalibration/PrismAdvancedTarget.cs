/*
 * Wraps a proxy for prism targets that carry a working mode and a locked or unlocked state, and is
 * the base of the ID and sized prism wrappers. The working-mode setter validates against
 * ListSupportedWorkingModes before it writes. Both properties and the list go through
 * WorkingModeMap or TargetStateMap to cross between interface and proxy enums, and each call
 * fetches the prism-advanced proxy view from ProxyObject anew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class PrismAdvancedTarget : TargetBase, IPrismAdvancedTarget
    {
        protected internal PrismAdvancedTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public WorkingMode WorkingMode
        {
            get
            {
                return WorkingModeMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject)
                                                                    .getWorkingMode());
            }
            set
            {
                // Example: setting Auto when the device lists WM_Manual and WM_Autolock maps that
                // list to Prism and Auto, finds Auto, and then writes WM_Autolock.
                if (!IsSupported(value))
                {
                    throw new ArgumentException("Value is not in list of supported working modes.", "value");
                }

                ITargetProxy.getPrismAdvancedTarget(ProxyObject)
                            .setWorkingMode(WorkingModeMap.Map.MapKeyToValue(value));
            }
        }

        public TargetState State
        {
            get
            {
                return TargetStateMap.Map.MapValueToKey(ITargetProxy.getPrismAdvancedTarget(ProxyObject).getState());
            }
        }

        public IEnumerable<WorkingMode> ListSupportedWorkingModes()
        {
            var supportedWorkingModes = ITargetProxy.getPrismAdvancedTarget(ProxyObject).listSupportedWorkingModes();
            return supportedWorkingModes.Select(supportedWorkingMode => WorkingModeMap.Map.MapValueToKey(supportedWorkingMode));
        }

        public bool IsSupported(WorkingMode workingMode)
        {
            // Runs a linear search over a freshly fetched and mapped list, so every call reaches
            // the proxy.
            return ListSupportedWorkingModes().Contains(workingMode);
        }

        private class WorkingModeMap : MappingTable<WorkingModeMap,
            WorkingMode, WorkingModeProxy>
        {
            protected override void Fill()
            {
                // The interface names differ from the proxy names: Prism pairs with WM_Manual,
                // Auto with WM_Autolock, and SearchAndLock with WM_Searchlock.
                Add(WorkingMode.Prism, WorkingModeProxy.WM_Manual);
                Add(WorkingMode.Auto, WorkingModeProxy.WM_Autolock);
                Add(WorkingMode.SearchAndLock, WorkingModeProxy.WM_Searchlock);
            }
        }

        private class TargetStateMap : MappingTable<TargetStateMap,
            TargetState, TargetStateProxy>
        {
            protected override void Fill()
            {
                Add(TargetState.Locked, TargetStateProxy.TS_Locked);
                Add(TargetState.Unlocked, TargetStateProxy.TS_Unlocked);
            }
        }
    }
}

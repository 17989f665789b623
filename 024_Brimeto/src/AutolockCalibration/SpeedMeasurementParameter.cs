/*
 * Wraps a proxy measurement parameter as a speed parameter and keeps the base Mode value and the
 * proxy's mode in step. It uses a two-entry mapping between Fast/Normal and the proxy's
 * coarse/fine modes.
 */
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace AutolockCalibration
{
    class SpeedMeasurementParameter : MeasurementParameterSpeed, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        private IMeasurementParameterProxy _proxyObject;

        public SpeedMeasurementParameter(IMeasurementParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public override MeasurementMode Mode
        {
            get
            {
                return base.Mode;
            }

            set
            {
                // Stores the value in the base class first, then pushes the mapped value to the
                // proxy's mode parameter.
                base.Mode = value;
                IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).setMode(ModeMappingTable.Map.MapKeyToValue(value));
            }
        }

        public IMeasurementParameterProxy ProxyObject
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
        /// Copies the proxy's current mode into the base property directly, bypassing the
        /// overridden setter, so nothing is written back to the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Read data from proxy object to simulate properties
            base.Mode = ModeMappingTable.Map.MapValueToKey(IMeasurementParameterProxy.getMeasurementParameterMode(ProxyObject).getMode());
        }

        /// <summary>
        /// Fast corresponds to MM_Coarse and Normal to MM_Fine; no other modes are registered.
        /// </summary>
        private class ModeMappingTable : Brimeto.Ssi.DriverCommon.MappingTable<ModeMappingTable, MeasurementMode, MeasurementModeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementMode.Fast, MeasurementModeProxy.MM_Coarse);
                Add(MeasurementMode.Normal, MeasurementModeProxy.MM_Fine);
            }
        }
    }
}

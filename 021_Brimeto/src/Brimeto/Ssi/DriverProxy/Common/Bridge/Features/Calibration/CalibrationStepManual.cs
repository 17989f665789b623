using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {
        /// <summary>
        /// Creates a new manual calibration step
        /// </summary>
        /// <param name="proxySensor">Proxy sensor where to add listener to</param>
        /// <param name="proxyObject">ProxyObject of the step</param>
        public CalibrationStepManual(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
            : base(proxySensor, proxyObject)
        {
        }

        /// <summary>
        /// Get the description which should be demonstrated in the manual step
        /// </summary>
        public ManualAction ManualAction
        {
            // Translates the driver's manual action back into the public ManualAction enum on
            // every read, so the value always reflects the driver's current step.
            get { return MappingTable<ManualActionMap, ManualAction, ManualActionProxy>.Map.MapValueToKey(ProxyObject.getCalibrationStepManual().getManualAction()); }
        }

        /// <summary>
        /// Mapper for ManualAction
        /// </summary>
        private class ManualActionMap : MappingTable<ManualActionMap, ManualAction, ManualActionProxy>
        {
            /// <summary>
            /// Each public action pairs with exactly one proxy action. A driver value not listed
            /// here cannot be mapped back to a key.
            /// </summary>
            protected override void Fill()
            {
                Add(ManualAction.Rotate, ManualActionProxy.MA_Rotate);
                Add(ManualAction.Rotate3D, ManualActionProxy.MA_Rotate3D);
                Add(ManualAction.MeasureLoop, ManualActionProxy.MA_MeasureLoop);
                Add(ManualAction.AimToTarget, ManualActionProxy.MA_AimToTarget);
            }
        }
    }
}

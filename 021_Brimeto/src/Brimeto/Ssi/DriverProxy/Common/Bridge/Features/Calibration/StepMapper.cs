/*
 * Turns native calibration step proxies into SSI step objects, choosing the step class from the
 * type the proxy reports and giving every step the same sensor.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using System;
    using Brimeto.Ssi.Interfaces.Calibration;
    using Proxy = Brimeto.Ssi.DriverProxy.Common.Wrapper;

    /// <summary>
    /// Maps a <code>Proxy.ICalibrationStepProxy</code> to a corresponding <code>ICalibrationStep</code>
    /// </summary>
    public class StepMapper
    {
        /// <summary>
        /// The calibration's sensor
        /// </summary>
        protected readonly ProxySensor ProxySensor;

        /// <summary>
        /// The sensor is stored once and passed to each step this mapper creates.
        /// </summary>
        public StepMapper(ProxySensor proxySensor)
        {
            this.ProxySensor = proxySensor;
        }

        /// <summary>
        /// Maps a <code>Proxy.ICalibrationStepProxy</code> to <code>ICalibrationStep</code>
        /// </summary>
        public virtual ICalibrationStep MapStep(Proxy.ICalibrationStepProxy step)
        {
            // Manual, Automatic and Result each get their own step class; any other type throws
            // ArgumentOutOfRangeException rather than returning null, so a caller mapping a whole
            // step list stops at the first unknown step.
            switch (step.getType())
            {
                case Proxy.CalibrationStepTypeProxy.CST_Manual:
                    return new CalibrationStepManual(ProxySensor, step);

                case Proxy.CalibrationStepTypeProxy.CST_Automatic:
                    return new CalibrationStepAutomatic(ProxySensor, step);

                case Proxy.CalibrationStepTypeProxy.CST_Result:
                    return new CalibrationStepResult(ProxySensor, step);

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}

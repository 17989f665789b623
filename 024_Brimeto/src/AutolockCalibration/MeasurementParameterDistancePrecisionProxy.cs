using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    /// <summary>
    /// Distance-precision parameter that starts from the driver's values and pushes every change of
    /// the standard deviation to the native parameter. It is handed to the driver through
    /// IProxyObjectHolder, which Measure relies on.
    /// </summary>
    class MeasurementParameterDistancePrecisionProxy : MeasurementParameterDistancePrecision, IProxyObjectHolder<IMeasurementParameterProxy>
    {
        public MeasurementParameterDistancePrecisionProxy(IMeasurementParameterProxy proxyObject)
            : base(IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(proxyObject).getStandardDeviation(),
                   IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(proxyObject).getStandardDeviationMinLimit(),
                   IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(proxyObject).getStandardDeviationMaxLimit())
        {
            ProxyObject = proxyObject;
        }

        public override double StandardDeviation
        {
            get { return base.StandardDeviation; }
            set
            {
                // The range check in the base runs first, so a rejected value never reaches the
                // driver.
                base.StandardDeviation = value;
                IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(ProxyObject).setStandardDeviation(value);
            }
        }

        public IMeasurementParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Pulls the standard deviation back from the proxy into the base property without writing
        /// to the proxy again.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.StandardDeviation = IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(ProxyObject).getStandardDeviation();
        }
    }
}

/*
 * Three adapters turn a generic instrument-error proxy into the library's collimation-error
 * values. Each constructor casts the proxy to its specific error proxy through a static helper and
 * passes the horizontal and vertical angles to the base constructor.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
	internal class CollimationErrorAdapter : CollimationErrorBase	{
		/// <summary>
		/// The helper runs twice, once per angle, because arguments to a base-constructor call can
		/// use only static members and parameters.
		/// </summary>
		public CollimationErrorAdapter(IInstrumentErrorProxy proxyObject)
			: base(GetCollimationError(proxyObject).getHorizontalAngle(), GetCollimationError(proxyObject).getVerticalAngle())
		{
		}

		private static ICollimationErrorProxy GetCollimationError(IInstrumentErrorProxy proxyObject)
		{
			return IInstrumentErrorProxy.getICollimationError(proxyObject);
		}
	}

    internal class GreenHighPowerLaserCollimationAdapter : GreenHighPowerLaserCollimationError
    {
        public GreenHighPowerLaserCollimationAdapter(IInstrumentErrorProxy proxyObject)
            : base(GetLaserCollimationError(proxyObject).getHorizontalAngle(), GetLaserCollimationError(proxyObject).getVerticalAngle())
        {
        }

        /// <summary>
        /// Same pattern as above, with the green high-power laser collimation proxy.
        /// </summary>
        private static IGreenHighPowerLaserCollimationErrorProxy GetLaserCollimationError(IInstrumentErrorProxy proxyObject)
        {
            return IInstrumentErrorProxy.getGreenHighPowerLaserCollimationError(proxyObject);
        }
    }

    internal class OpticalCollimationAdapter : OpticalCollimationError
    {
        public OpticalCollimationAdapter(IInstrumentErrorProxy proxyObject)
            : base(GetOpticalCollimationError(proxyObject).getHorizontalAngle(), GetOpticalCollimationError(proxyObject).getVerticalAngle())
        {
        }

        /// <summary>
        /// Same pattern, with the optical collimation proxy.
        /// </summary>
        private static IOpticalCollimationErrorProxy GetOpticalCollimationError(IInstrumentErrorProxy proxyObject)
        {
            return IInstrumentErrorProxy.getOpticalCollimationError(proxyObject);
        }
    }

}

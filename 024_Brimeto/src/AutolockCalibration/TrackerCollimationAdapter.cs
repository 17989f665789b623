/*
 * Builds a TrackerCollimationError value from an instrument-error proxy. The static helper casts
 * it to a tracker-collimation proxy and is called once for the horizontal angle and once for the
 * vertical angle passed to the base constructor.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
	internal class TrackerCollimationAdapter : TrackerCollimationError
	{
		public TrackerCollimationAdapter(IInstrumentErrorProxy proxyObject) : base(GetTrackerCollimationError(proxyObject).getHorizontalAngle(), GetTrackerCollimationError(proxyObject).getVerticalAngle()) { }

		private static ITrackerCollimationErrorProxy GetTrackerCollimationError(IInstrumentErrorProxy proxyObject)
		{
			return IInstrumentErrorProxy.getTrackerCollimationError(proxyObject);
		}
	}
}

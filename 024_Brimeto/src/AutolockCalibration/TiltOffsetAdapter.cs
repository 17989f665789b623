/*
 * Builds a TiltOffset value from an instrument-error proxy: it casts the proxy to a tilt-offset
 * proxy and passes its trunnion and sighting values, in that order, to the base constructor.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
	internal class TiltOffsetAdapter : TiltOffset
	{
		public TiltOffsetAdapter(IInstrumentErrorProxy proxyObject) : base(GetTiltOffset(proxyObject).getTrunnion(), GetTiltOffset(proxyObject).getSighting()) { }

		private static ITiltOffsetProxy GetTiltOffset(IInstrumentErrorProxy proxyObject)
		{
			return IInstrumentErrorProxy.getTiltOffset(proxyObject);
		}
	}
}

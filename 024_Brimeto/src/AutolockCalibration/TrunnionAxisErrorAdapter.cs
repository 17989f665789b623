/*
 * Builds a TrunnionAxisError value from an instrument-error proxy by casting it to a trunnion-axis
 * proxy and passing its single angle to the base constructor.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
	internal class TrunnionAxisErrorAdapter : TrunnionAxisError
	{
		public TrunnionAxisErrorAdapter(IInstrumentErrorProxy proxyObject) : base(GetTrunnionAxisError(proxyObject).getAngle()) { }

		private static ITrunnionAxisErrorProxy GetTrunnionAxisError(IInstrumentErrorProxy proxyObject)
		{
			return IInstrumentErrorProxy.getTrunnionAxisError(proxyObject);
		}
	}
}

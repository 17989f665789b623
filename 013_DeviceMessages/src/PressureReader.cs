/*
 * Returns the instrument's pressure reading, calling CheckConnected first and querying the
 * instrument again on every call, with no caching.
 */
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace DeviceMessages
{
	internal class PressureReader : SsiPressureBase
	{
		private readonly InstrumentSensor instrumentSensor;

		public PressureReader(InstrumentSensor sensor)
		{
			instrumentSensor = sensor;
		}

		public override double GetPressure()
		{
			instrumentSensor.CheckConnected();
			return instrumentSensor.Instrument.GetPressure();
		}
	}
}

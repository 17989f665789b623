/*
 * Reads the instrument temperature through the shared sensor.
 */
using Brimeto.Ssi.DriverCommon;

namespace DeviceMessages
{
	internal class TemperatureReader : Brimeto.Ssi.DriverCommon.Interfaces.SsiTemperatureBase
	{
		private readonly InstrumentSensor sensor;

		public TemperatureReader(InstrumentSensor sensor)
		{
			this.sensor = sensor;
		}

		public override double GetTemperature()
		{
			// The connection check runs before every read.
			sensor.CheckConnected();
			return sensor.Instrument.GetTemperature();
		}
	}
}

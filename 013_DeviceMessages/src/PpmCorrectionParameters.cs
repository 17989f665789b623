/*
 * Exposes two correction values, each read from a property of the connected instrument; each
 * getter calls CheckConnected before reading, and nothing is cached between reads.
 */
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace DeviceMessages
{
	internal class PpmCorrectionParameters : SsiPpmCorrectionParameterBase
	{
		private readonly InstrumentSensor instrumentSensor;

		public PpmCorrectionParameters(InstrumentSensor sensor)
		{
			instrumentSensor = sensor;
		}

		public override double CarrierWaveLength
		{
			get
			{
				instrumentSensor.CheckConnected();
				return instrumentSensor.Instrument.ElevationMin;
			}
		}

		public override double RefractiveIndex
		{
			get
			{
				instrumentSensor.CheckConnected();
				return instrumentSensor.Instrument.ElevationMax;
			}
		}
	}
}

/*
 * Switches an instrument's tilt compensator on or off and reports whether it is on, with every
 * read and write sent to the device inside a CommandBegin/CommandEnd bracket on the shared
 * InstrumentSensor.
 */
namespace DeviceMessages;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;

internal class TiltCompensatorDriver : SsiTiltCompensatorBase
{
	private readonly InstrumentSensor sensor;

	/// <summary>
	/// Not cached: each read of this property queries the instrument.
	/// </summary>
	public override bool IsCompensatorEnabled => this.GetCompensatorEnabled();

	public TiltCompensatorDriver(InstrumentSensor sensor)
	{
		this.sensor = sensor;
	}

	public override void EnableCompensator()
	{
		this.SetCompensator(setOn: true);
	}

	public override void DisableCompensator()
	{
		this.SetCompensator(setOn: false);
	}

	private bool GetCompensatorEnabled()
	{
		this.sensor.CommandBegin("GetCompensator");
		try
		{
			return this.sensor.Instrument.IsEnabled();
		}
		finally
		{
			this.sensor.CommandEnd();
		}
	}

	private void SetCompensator(bool setOn)
	{
		this.sensor.CommandBegin("SetCompensator");
		try
		{
			this.sensor.Instrument.SetEnabled(setOn);
		}
		finally
		{
			this.sensor.CommandEnd();
		}
	}
}

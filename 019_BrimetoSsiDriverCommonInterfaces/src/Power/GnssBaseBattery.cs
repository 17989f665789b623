using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// Provides a basic implementation of an <see cref="IGnssBaseBattery"/>.
	/// </summary>
	public class GnssBaseBattery : BatteryPowerSource, IGnssBaseBattery
	{
		/// <summary>
		/// Creates a new instance of the <see cref="GnssBaseBattery"/> class.
		/// </summary>
		/// <param name="name">The name of the battery.</param>
		/// <param name="level">The level of the battery in percent.</param>
		/// <param name="chargingState">The charing state of the battery.</param>
		/// <param name="state">The state of the battery.</param>
		public GnssBaseBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
			: base(name, level, chargingState, state)
		{
		}
	}
}

using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// Provides a basic implementation of an <see cref="IRadioBattery"/>.
	/// </summary>
	public class RadioBattery : BatteryPowerSource, IRadioBattery
	{
		/// <summary>
		/// Creates a new instance of the <see cref="RadioBattery"/> class.
		/// </summary>
		/// <param name="name">The name of the battery.</param>
		/// <param name="level">The level of the battery in percent.</param>
		/// <param name="chargingState">The charing state of the battery.</param>
		/// <param name="state">The state of the battery.</param>
		public RadioBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
			: base(name, level, chargingState, state)
		{
		}
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// Provides a basic battery power source for the implementation of an SSI power interface.
	/// </summary>
	public abstract class BatteryPowerSource : IBattery
	{
        /// <summary>
        /// Backing field for Level; reached only through the setter, so it always holds 0..100.
        /// </summary>
        private int _level;

		/// <summary>
		/// Creates a new instance of the <see cref="BatteryPowerSource"/> class.
		/// </summary>
		/// <param name="name">The name of the battery.</param>
		/// <param name="level">The level of the battery in percent.</param>
		/// <param name="chargingState">The charing state of the battery.</param>
		/// <param name="state">The state of the battery.</param>
		protected BatteryPowerSource(string name, int level, BatteryChargingState chargingState, BatteryState state)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			// Only the exact empty string is rejected; a name of spaces passes.
			if (name == String.Empty)
				throw new ArgumentException("Name must not be empty", "name");

			this.Name = name;
			this.State = state;
			this.ChargingState = chargingState;
			// Assigned last and through the checked setter, so a level outside 0..100 makes the
			// constructor throw after the other fields are set; the half-built object is never
			// returned.
			this.Level = level;
		}

		/// <summary>
		/// Gets the name of the battery.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the level of the battery in percent.
		/// </summary>
		public int Level 
        { 
            get
            {
                return _level;
            }
            set
            {
                // Valid range is 0 to 100 inclusive, so 0 and 100 are both accepted.
                if (value > 100) { throw new ArgumentOutOfRangeException("value", "Value must not be bigger than 100."); }

                if (value < 0) { throw new ArgumentOutOfRangeException("value", "Value must not be smaller than 0."); }

                _level = value;
            }
        }
        /// <summary>
        /// Gets the current state of the battery.
        /// </summary>
        public BatteryState State { get; set; }

        /// <summary>
        /// Gets the charging state of the battery.
        /// </summary>
        public BatteryChargingState ChargingState { get; set; }

        /// <summary>
        /// Gets the current state of the battery.
        /// </summary>
        protected virtual BatteryState GetStateInternal()
        {
            // Nothing in this class calls this; State is the stored value set in the constructor.
            return default(BatteryState);
        }
	}
}

using System;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// Provides a basic external power source for the implementation of an SSI power interface.
	/// </summary>
	public class ExternalPower : IExternalPower
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ExternalPower"/> class.
		/// </summary>
		/// <param name="name">The name of the power source.</param>
		/// <param name="state">The state of the power source.</param>
		public ExternalPower(string name, ExternalPowerState state)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			// Only the exact empty string is rejected here; the Name setter is public and does not
			// repeat either check.
			if (name == String.Empty)
				throw new ArgumentException("Name must not be empty.", "name");

			// Neither the null check nor the empty check applies to later writes through the
			// public Name setter.
			this.Name = name;
			this.State = state;
		}

        /// <summary>
        /// Gets the name of the external power apapter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the current state of the external power apapter.
        /// </summary>
        public ExternalPowerState State { get; set; }
	}
}

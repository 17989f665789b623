using System;

namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Provides the power source in use.
    /// </summary>
    public class PowerSourceEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="powerSource">The power source.</param>
        public PowerSourceEventArgs(IPowerSource powerSource)
        {
            PowerSource = powerSource;
        }

        /// <summary>
        /// Gets the power source.
        /// </summary>
        public IPowerSource PowerSource { get; private set; }
    }
}

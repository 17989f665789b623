using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    ///     Provides the angle readings for the IdleAnglesChanged event.
    /// </summary>
    public class IdleAnglesEventArgs : EventArgs
    {
        /// <summary>
        /// Only the constructor assigns this field, so handlers read the same angles that were
        /// passed when the event was raised.
        /// </summary>
        private SphericalAngles angles;

        /// <summary>
        ///     Constructor for IdleAnglesEventArgs.
        /// </summary>
        /// <param name="angles">
        ///     The angle observations.
        /// </param>
        public IdleAnglesEventArgs(SphericalAngles angles)
        {
            // No null check is made here, so a null angles value is passed on to handlers
            // unchanged.
            Angles = angles;
        }

        /// <summary>
        ///     Gets the angles.
        /// </summary>
        public SphericalAngles Angles
        {
            get { return angles; }
            private set { angles = value; }
        }
    }
}

using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Provides the new tilt.
    /// </summary>
    public class TiltChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="tilt">The new tilt.</param>
        public TiltChangedEventArgs(LevelTilt tilt)
        {
            Tilt = tilt;
        }

        /// <summary>
        /// Gets the new tilt.
        /// </summary>
        public LevelTilt Tilt { get; private set; }
    }
}

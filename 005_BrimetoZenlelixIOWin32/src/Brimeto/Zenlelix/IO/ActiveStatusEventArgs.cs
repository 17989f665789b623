using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Event data telling whether a radio is on.
    /// </summary>
    public class ActiveStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the ActiveStatusEventArgs.
        /// </summary>
        public ActiveStatusEventArgs(bool isActive)
        {
            IsActive = isActive;
        }

        /// <summary>
        /// Whether the radio is on.
        /// </summary>
        public bool IsActive { get; private set; }
    }
}

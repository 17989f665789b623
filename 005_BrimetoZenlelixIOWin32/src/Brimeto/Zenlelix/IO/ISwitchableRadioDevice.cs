using System;

namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// A built-in radio that can be switched on and off.
    /// </summary>
    public interface ISwitchableRadioDevice : IRadioDevice
    {
        /// <summary>
        /// Raised after <see cref="Switch"/> with the resulting state.
        /// </summary>
        event EventHandler<ActiveStatusEventArgs> ActiveStatusChanged;

        /// <summary>
        /// Whether the radio is on.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Switches the radio on or off.
        /// </summary>
        void Switch(bool active);
    }
}

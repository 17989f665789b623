using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    ///     Provides the tilt values for the TiltValuesChanged event.
    /// </summary>
    public class TiltValuesChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the TiltValuesChangedEventArgs.
        /// </summary>
        /// <param name="tiltValues">The tilt values.</param>
        public TiltValuesChangedEventArgs(TiltValues tiltValues)
        {
            TiltValues = tiltValues;
        }

        /// <summary>
        ///     Gets the tilt values.
        /// </summary>
        public TiltValues TiltValues { get; private set; }
    }
}

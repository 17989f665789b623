using System;

namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    ///     Provides the output for the NmeaOutputEvent event.
    /// </summary>
    public class NmeaOutputEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the NmeaOutputEventArgs.
        /// </summary>
        /// <param name="output">The NMEA output.</param>
        public NmeaOutputEventArgs(string output)
        {
            Output = output;
        }

        /// <summary>
        ///     Gets the NMEA output.
        /// </summary>
        public string Output { get; private set; }
    }
}

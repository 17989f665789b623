using System;

namespace Brimeto.Ssi.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Provides the new quality of the link to a sensor.
    /// </summary>
    public class LinkQualityChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments.
        /// </summary>
        /// <param name="quality">The quality of the link.</param>
        public LinkQualityChangedEventArgs(int quality)
        {
            Quality = quality;
        }

        /// <summary>
        /// Gets the quality of the link.
        /// </summary>
        public int Quality { get; private set; }
    }
}

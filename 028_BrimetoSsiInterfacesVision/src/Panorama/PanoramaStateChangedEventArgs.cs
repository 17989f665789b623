using System;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Class containing the data provided in the <see cref="IPanorama.PanoramaStateChanged"/> event raised by <see cref="IPanorama"/>.
    /// Provides the receiver with the new state of the panorama. 
    /// </summary>
    public class PanoramaStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor; the event data does not change after it is raised.
        /// </summary>
        private PanoramaState state;

        /// <summary>
        /// Initializes a new instance of the <see cref="PanoramaStateChangedEventArgs"/> class.
        /// </summary>
        public PanoramaStateChangedEventArgs(PanoramaState state)
        {
            // Assigned through the private setter, so State stays fixed for every subscriber.
            State = state;
        }

        /// <summary>
        /// New state of the panorama
        /// </summary>
        public PanoramaState State
        {
            get
            {
                return state;
            }

            private set
            {
                state = value;
            }
        }
    }
}

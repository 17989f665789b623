using System;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Class containing the data provided in the <see cref="IPanorama.PanoramaStatusUpdate"/> event raised by <see cref="IPanorama"/>.
    /// Provides the recipient with an estimate of angular size of the panorama. 
    /// </summary>
    public class PanoramaStatusUpdateEventArgs : EventArgs
    {   
        /// <summary>
        /// Held as given; a null estimate is not rejected.
        /// </summary>
        IPanoramaEstimate estimate;
        /// <summary>
        /// Initializes a new instance of the <see cref="PanoramaStatusUpdateEventArgs"/> class.
        /// </summary>
        public PanoramaStatusUpdateEventArgs(IPanoramaEstimate estimate)
        {
            // Estimate is fixed at construction so all receivers of one event see the same value.
            Estimate = estimate;
        }

        /// <summary>
        /// Estimate of panorama size
        /// </summary>
        public IPanoramaEstimate Estimate
        {
            get
            {
                return estimate;
            }

            private set
            {
                estimate = value;
            }
        }
    }
}

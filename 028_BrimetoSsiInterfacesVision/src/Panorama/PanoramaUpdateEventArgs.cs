using System;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Class containing the data provided in the <see cref="IPanorama.PanoramaUpdate"/> event raised by <see cref="IPanorama"/>.
    /// Provides the start of a contiguous series of <see cref="ICapture"/> covering the same area.
    /// </summary>
    public class PanoramaUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Index is stored as given, with no range check; negative values pass through unchanged.
        /// </summary>
        private int imageIndex;
        ICapture capture;
        /// <summary>
        /// Initializes a new instance of the <see cref="PanoramaUpdateEventArgs"/> class.
        /// </summary>
        public PanoramaUpdateEventArgs(ICapture capture, int index)
        {
            // Index and capture are independent; nothing here checks that the index matches the
            // capture.
            ImageIndex = index;
            Capture = capture;
        }

        /// <summary>
        /// The index of the image being updated.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }

            // Private setters keep both values fixed after the event data is built.
            private set
            {
                imageIndex = value;
            }
        }

        /// <summary>
        /// The image being updated.
        /// </summary>
        public ICapture Capture
        {
            get
            {
                return capture;
            }

            private set
            {
                capture = value;
            }
        }
    }
}

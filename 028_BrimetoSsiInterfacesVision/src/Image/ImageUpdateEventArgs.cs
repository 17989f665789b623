using System;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Class containing the data provided in the <see cref="Capture.CaptureProgress"/> event raised by <see cref="Capture.ICapture"/>.
    /// Provides a receivers with partial image. 
    /// </summary>
    public class ImageUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Holds a partial image; it may be replaced by a later update event rather than changed in
        /// place.
        /// </summary>
        private IImageCapture image;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageUpdateEventArgs"/> class.
        /// </summary>
        public ImageUpdateEventArgs(IImageCapture image)
        {
            // A null image is accepted and exposed unchanged.
            this.Image = image;
        }

        /// <summary>
        /// Partial image captured by <see cref="ICapture"/>
        /// </summary>
        public IImageCapture Image
        {
            get
            {
                return image;
            }

            private set
            {
                image = value;
            }
        }
    }
}

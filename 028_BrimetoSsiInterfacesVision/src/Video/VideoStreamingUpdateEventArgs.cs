using System;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Video
{
    /// <summary>
    /// Class containing the data provided in the <see cref="Camera.VideoStreamingUpdate"/> event raised by <see cref="Camera.IVideoStreaming"/>.
    /// Provides a receivers with Video Streaming updated image. 
    /// </summary>
    public class VideoStreamingUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor through the private setter; a null capture is stored as
        /// given.
        /// </summary>
        IImagePropertyCapture image;

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoStreamingUpdateEventArgs"/> class.
        /// </summary>
        public VideoStreamingUpdateEventArgs(IImagePropertyCapture imageCapture)
        {
            // No null check, so receivers must allow Image to be null.
            Image = imageCapture;
        }

        /// <summary>
        /// Video Streaming updated image data.
        /// </summary>
        public IImagePropertyCapture Image
        {
            get
            {
                return image;
            }

            // Private so handlers cannot replace the image seen by other subscribers of the same
            // event.
            private set
            {
                image = value;
            }
        }
    }
}

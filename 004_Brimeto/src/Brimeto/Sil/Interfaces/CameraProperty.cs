using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the specification of the camera sensor.
    /// </summary>
    public class CameraProperty : ICameraProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="CameraProperty"/>
        /// </summary>
        /// <param name="pixelSize">Size of a pixel.</param>
        public CameraProperty(double pixelSize)
        {
            PixelSize = pixelSize;
        }

        /// <summary>
        /// Gets the size of a pixel.
        /// </summary>
        public double PixelSize { get; private set; }
    }
}

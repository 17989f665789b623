using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Specification of the camera sensor, copied from a native contract property.
    /// </summary>
    public class CameraProperty : ICameraProperty
    {
        private readonly ICameraPropertyProxy _proxy;

        /// <summary>
        /// Initialise a new instance of <see cref="CameraProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public CameraProperty(ICameraPropertyProxy proxy)
        {
            _proxy = proxy;
            UpdateFromProxy();
        }

        /// <summary>
        /// Gets the size of a pixel.
        /// </summary>
        public double PixelSize { get; private set; }

        /// <summary>
        /// Reads the values again from the contract proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            PixelSize = _proxy.getPixelSize();
        }
    }
}

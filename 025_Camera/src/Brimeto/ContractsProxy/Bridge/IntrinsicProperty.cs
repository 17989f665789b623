using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Intrinsic parameters of the camera, copied from a native contract property.
    /// </summary>
    public class IntrinsicProperty : IIntrinsicProperty
    {
        private readonly IIntrinsicPropertyProxy _proxy;

        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public IntrinsicProperty(IIntrinsicPropertyProxy proxy)
        {
            _proxy = proxy;
            UpdateFromProxy();
        }

        /// <summary>
        /// Gets the width of the sensor in pixel.
        /// </summary>
        public int WidthInPixel { get; private set; }

        /// <summary>
        /// Gets the height of the sensor in pixel.
        /// </summary>
        public int HeightInPixel { get; private set; }

        /// <summary>
        /// Gets the principal distance in pixel.
        /// </summary>
        public double PrincipalDistanceInPixel { get; private set; }

        /// <summary>
        /// Gets the column of the principal point in pixel.
        /// </summary>
        public double PrincipalPointColumnInPixel { get; private set; }

        /// <summary>
        /// Gets the row of the principal point in pixel.
        /// </summary>
        public double PrincipalPointRowInPixel { get; private set; }

        /// <summary>
        /// Reads the values again from the contract proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            WidthInPixel = _proxy.getWidthInPixel();
            HeightInPixel = _proxy.getHeightInPixel();
            PrincipalDistanceInPixel = _proxy.getPrincipalDistanceInPixel();
            PrincipalPointColumnInPixel = _proxy.getPrincipalPointColumnInPixel();
            PrincipalPointRowInPixel = _proxy.getPrincipalPointRowInPixel();
        }
    }
}

using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Position and rotation of the telescope relative to the instrument, copied from a native contract property.
    /// </summary>
    public class ExtrinsicTelescopeRelativeToInstrumentProperty : IExtrinsicTelescopeRelativeToInstrumentProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicTelescopeRelativeToInstrumentProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public ExtrinsicTelescopeRelativeToInstrumentProperty(IExtrinsicTelescopeRelativeToInstrumentPropertyProxy proxy)
        {
            PositionX = proxy.getPositionX();
            PositionY = proxy.getPositionY();
            PositionZ = proxy.getPositionZ();
            RotationX = proxy.getRotationX();
            RotationY = proxy.getRotationY();
            RotationZ = proxy.getRotationZ();
        }

        /// <summary>
        /// Gets the position along the X axis.
        /// </summary>
        public double PositionX { get; private set; }

        /// <summary>
        /// Gets the position along the Y axis.
        /// </summary>
        public double PositionY { get; private set; }

        /// <summary>
        /// Gets the position along the Z axis.
        /// </summary>
        public double PositionZ { get; private set; }

        /// <summary>
        /// Gets the rotation about the X axis.
        /// </summary>
        public double RotationX { get; private set; }

        /// <summary>
        /// Gets the rotation about the Y axis.
        /// </summary>
        public double RotationY { get; private set; }

        /// <summary>
        /// Gets the rotation about the Z axis.
        /// </summary>
        public double RotationZ { get; private set; }
    }
}

using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the position and rotation of the telescope relative to the instrument (rotations in radians).
    /// </summary>
    public class ExtrinsicTelescopeRelativeToInstrumentProperty : IExtrinsicTelescopeRelativeToInstrumentProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="ExtrinsicTelescopeRelativeToInstrumentProperty"/>
        /// </summary>
        public ExtrinsicTelescopeRelativeToInstrumentProperty(double positionX, double positionY, double positionZ, double rotationX, double rotationY, double rotationZ)
        {
            PositionX = positionX;
            PositionY = positionY;
            PositionZ = positionZ;
            RotationX = rotationX;
            RotationY = rotationY;
            RotationZ = rotationZ;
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

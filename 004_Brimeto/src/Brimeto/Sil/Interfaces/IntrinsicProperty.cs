using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Sil.Interfaces
{
    /// <summary>
    /// Local value holder for the intrinsic parameters of the camera (pinhole model in pixel units).
    /// </summary>
    public class IntrinsicProperty : IIntrinsicProperty
    {
        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicProperty"/>
        /// </summary>
        public IntrinsicProperty(int widthInPixel, int heightInPixel, double principalPointColumnInPixel, double principalPointRowInPixel, double principalDistanceInPixel)
        {
            WidthInPixel = widthInPixel;
            HeightInPixel = heightInPixel;
            PrincipalPointColumnInPixel = principalPointColumnInPixel;
            PrincipalPointRowInPixel = principalPointRowInPixel;
            PrincipalDistanceInPixel = principalDistanceInPixel;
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
    }
}

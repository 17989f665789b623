using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.Interfaces.Utilities.Color;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
    /// <summary>
    /// 'Scan Data' Point class which is defined in IFS,
    /// that is Cartesian3DPoint and ILuminance
    /// </summary>
    public class Cartesian3DPointAndLuminance : Cartesian3DPoint, IOneByteLuminance
    {
        /// <summary>
        /// 1Byte luminance value
        /// </summary>
        private byte luminance;

        /// <summary>
        /// Cartesian3DPointAndLuminance constructor
        /// </summary>
        /// <param name="x">x value</param>
        /// <param name="y">y value</param>
        /// <param name="z">z value</param>
        /// <param name="luminance">luminance value</param>
        public Cartesian3DPointAndLuminance(double x, double y, double z, byte luminance)
            : base(x, y, z)
        {
            // Coordinates are set by the base constructor before this runs; luminance is a full
            // byte, 0 to 255, with no scaling.
            Luminance = luminance;
        }

        /// <summary>
        /// Cartesian3DPointAndLuminance constructor
        /// </summary>
        /// <param name="coordinates">Cartesian3DPoint instance</param>
        /// <param name="luminance">luminance value</param>
        public Cartesian3DPointAndLuminance(ICartesian3DPoint coordinates, byte luminance)
            : base(coordinates)
        {
            // Coordinates come from the given point through the base constructor; only luminance
            // is stored here. The private setter keeps luminance fixed after construction.
            Luminance = luminance;
        }

        /// <summary>
        /// gets 1Byte luminance value
        /// </summary>
        public byte Luminance
        {
            get
            {
                return this.luminance;
            }

            private set
            {
                this.luminance = value;
            }
        }
    }
}

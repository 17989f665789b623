using Brimeto.Ssi.Interfaces.Utilities.Color;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
    /// <summary>
    /// 'Scan Data' Point class which is defined in IFS,
    /// that is Cartesian3DPoint, IOneByteLuminance, IRGBColorModel
    /// </summary>
    public class Cartesian3DPointLuminanceRgb : Cartesian3DPointAndLuminance, IRGBColorModel
    {
        /// <summary>
        /// 1Byte red value
        /// </summary>
        private byte red;

        /// <summary>
        /// 1Byte green value
        /// </summary>
        private byte green;

        /// <summary>
        /// 1Byte blue value
        /// </summary>
        private byte blue;

        /// <summary>
        /// Cartesian3DPointLuminanceRgb constructor
        /// </summary>
        /// <param name="x">x value</param>
        /// <param name="y">y value</param>
        /// <param name="z">z value</param>
        /// <param name="luminance">luminance value</param>
        /// <param name="red">red value</param>
        /// <param name="green">green value</param>
        /// <param name="blue">blue value</param>
        public Cartesian3DPointLuminanceRgb(double x, double y, double z, byte luminance, byte red, byte green, byte blue)
            : base(x, y, z, luminance)
        {
            // Each channel is one byte, 0 to 255. These setters are public, unlike Luminance, so
            // color can change after construction while luminance cannot.
            Red = red;
            Green = green;
            Blue = blue;
        }

        /// <summary>
        /// Cartesian3DPointLuminanceRgb constructor
        /// </summary>
        /// <param name="coordinates">Cartesian3DPoint instance</param>
        /// <param name="luminance">luminance value</param>
        /// <param name="color">IRGBColorModel instance</param>
        public Cartesian3DPointLuminanceRgb(ICartesian3DPoint coordinates, byte luminance, IRGBColorModel color)
            : base(coordinates, luminance)
        {
            // Reads the three channels once, at construction; later changes to color do not reach
            // this point. A null color throws NullReferenceException here, after the base
            // constructor has already run.
            Red = color.Red;
            Green = color.Green;
            Blue = color.Blue;
        }

        /// <summary>
        /// gets 1Byte red value
        /// </summary>
        public byte Red
        {
            get
            {
                return this.red;
            }

            // Public setter: any holder of the point can change its color, including handlers that
            // receive it through ScanData.
            set
            {
                this.red = value;
            }
        }

        /// <summary>
        /// gets 1Byte green value
        /// </summary>
        public byte Green
        {
            get
            {
                return this.green;
            }

            // Public like Red, so green can be changed after construction.
            set
            {
                this.green = value;
            }
        }

        /// <summary>
        /// gets 1Byte blue value
        /// </summary>
        public byte Blue
        {
            get
            {
                return this.blue;
            }

            // Public like Red, so blue can be changed after construction.
            set
            {
                this.blue = value;
            }
        }
    }
}

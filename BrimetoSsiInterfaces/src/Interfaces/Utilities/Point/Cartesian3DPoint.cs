namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// 'Scan Data' Point class which is defined in IFS,
    /// that is a point given by cartesian coordinates
    /// </summary>
    public class Cartesian3DPoint : ICartesian3DPoint
    {
        /// <summary>
        /// x value
        /// </summary>
        private double x;

        /// <summary>
        /// y value
        /// </summary>
        private double y;

        /// <summary>
        /// z value
        /// </summary>
        private double z;

        /// <summary>
        /// Cartesian3DPoint constructor
        /// </summary>
        /// <param name="x">x value</param>
        /// <param name="y">y value</param>
        /// <param name="z">z value</param>
        public Cartesian3DPoint(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Cartesian3DPoint constructor
        /// </summary>
        /// <param name="coordinates">ICartesian3DPoint instance</param>
        public Cartesian3DPoint(ICartesian3DPoint coordinates)
            : this(coordinates.X, coordinates.Y, coordinates.Z)
        {
        }

        /// <summary>
        /// gets x value
        /// </summary>
        public double X
        {
            get
            {
                return this.x;
            }

            private set
            {
                this.x = value;
            }
        }

        /// <summary>
        /// gets y value
        /// </summary>
        public double Y
        {
            get
            {
                return this.y;
            }

            private set
            {
                this.y = value;
            }
        }

        /// <summary>
        /// gets z value
        /// </summary>
        public double Z
        {
            get
            {
                return this.z;
            }

            private set
            {
                this.z = value;
            }
        }
    }
}

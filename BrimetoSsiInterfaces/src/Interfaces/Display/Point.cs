namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A point on the display [pixel].
    /// </summary>
    public struct Point
    {
        /// <summary>
        /// Creates a new point.
        /// </summary>
        /// <param name="x">The x coordinate.</param>
        /// <param name="y">The y coordinate.</param>
        public Point(int x, int y)
            : this()
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Gets the x coordinate.
        /// </summary>
        public int X { get; private set; }

        /// <summary>
        /// Gets the y coordinate.
        /// </summary>
        public int Y { get; private set; }
    }
}

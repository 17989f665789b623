namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A rectangle on the display [pixel].
    /// </summary>
    public struct Rectangle
    {
        /// <summary>
        /// Creates a new rectangle.
        /// </summary>
        /// <param name="x">The x coordinate of the left edge.</param>
        /// <param name="y">The y coordinate of the top edge.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        public Rectangle(int x, int y, int width, int height)
            : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the x coordinate of the left edge.
        /// </summary>
        public int X { get; private set; }

        /// <summary>
        /// Gets the y coordinate of the top edge.
        /// </summary>
        public int Y { get; private set; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public int Height { get; private set; }
    }
}

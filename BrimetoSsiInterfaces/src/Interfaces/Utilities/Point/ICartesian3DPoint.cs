namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// Point in space given by cartesian coordinates.
    /// </summary>
    public interface ICartesian3DPoint : I3DPoint
    {
        /// <summary>
        /// Gets the x value.
        /// </summary>
        double X { get; }

        /// <summary>
        /// Gets the y value.
        /// </summary>
        double Y { get; }

        /// <summary>
        /// Gets the z value.
        /// </summary>
        double Z { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
    /// <summary>
    /// Specifies the format of the point per single event.
    /// </summary>
    public enum PointFormatType
    {
        /// <summary>
        /// Points format: x, y, z
        /// </summary>
        CartesianCoordinates,

        /// <summary>
        /// Points format: (x, y, z), luminance
        /// </summary>
        CartesianCoordinatesAndLuminance,

        /// <summary>
        /// Points format: (x, y, z), luminance, RGB
        /// </summary>
        CartesianCoordinatesLuminanceRGB,
    }
}

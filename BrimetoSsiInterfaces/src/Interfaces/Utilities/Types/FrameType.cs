namespace Brimeto.Ssi.Interfaces.Utilities.Types
{
    /// <summary>
    /// Kinds of frame that delimit a scan or a panorama.
    /// </summary>
    public enum FrameType
    {
        /// <summary>
        /// Frame delimited by two opposite corners.
        /// </summary>
        Rectangular,
        /// <summary>
        /// Everything outside of a rectangular frame.
        /// </summary>
        RectangularComplementary,
        /// <summary>
        /// Frame delimited by a list of vertices.
        /// </summary>
        Polygonal,
        /// <summary>
        /// Polygonal frame on a plane.
        /// </summary>
        Planar,
        /// <summary>
        /// Full horizontal circle from the zenith down to a vertical angle.
        /// </summary>
        Dome,
        /// <summary>
        /// Full horizontal circle between two vertical angles.
        /// </summary>
        Ring,
        /// <summary>
        /// Full sphere within the vertical limits.
        /// </summary>
        Full,
        /// <summary>
        /// Rectangular frame given by a bitmap.
        /// </summary>
        Bitmap,
        /// <summary>
        /// Polygonal frame given as a sector.
        /// </summary>
        Sector
    }
}

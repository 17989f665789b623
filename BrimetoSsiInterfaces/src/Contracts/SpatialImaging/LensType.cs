namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Projection model of a camera lens.
    /// </summary>
    public enum LensType
    {
        /// <summary>
        /// Lens model not known.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Rectilinear lens.
        /// </summary>
        Rectilinear = 1,
        /// <summary>
        /// F-theta lens.
        /// </summary>
        FTheta = 2
    }
}

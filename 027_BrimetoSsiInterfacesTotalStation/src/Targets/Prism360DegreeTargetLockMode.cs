namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the lock mode of a 360 degree prism.
    /// </summary>
    public enum Prism360DegreeTargetLockMode
    {
        /// <summary>
        /// Active lock.
        /// </summary>
        Active,

        /// <summary>
        /// Lock optimized for short range.
        /// </summary>
        ShortRangeOptimization
    }
}

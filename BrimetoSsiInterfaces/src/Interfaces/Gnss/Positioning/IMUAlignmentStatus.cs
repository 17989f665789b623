namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Alignment states of the inertial measurement unit
    /// </summary>
    public enum IMUAlignmentStatus
    {
        /// <summary>Uninitialized</summary>
        Uninitialized = 0,

        /// <summary>Coarse leveling</summary>
        CoarseLeveling = 1,

        /// <summary>Aligned</summary>
        Aligned = 2,

        /// <summary>Degraded solution</summary>
        DegradedSolution = 3,

        /// <summary>Full navigation mode</summary>
        FullNavigationMode = 4
    }
}

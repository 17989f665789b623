namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the state of an advanced prism target.
    /// </summary>
    public enum TargetState
    {
        /// <summary>
        /// First stage, set when the target is chosen.
        /// </summary>
        Stage1,

        /// <summary>
        /// The target is locked.
        /// </summary>
        Locked,

        /// <summary>
        /// The target is not locked.
        /// </summary>
        Unlocked
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Types of a position solution
    /// </summary>
    public enum SolutionType
    {
        /// <summary>Unknown</summary>
        Unknown = 0,

        /// <summary>Autonomous</summary>
        Autonomous = 1,

        /// <summary>Rtk fixed</summary>
        RtkFixed = 2,

        /// <summary>RTX</summary>
        RTX = 3,

        /// <summary>RTX converging</summary>
        RTXConverging = 4,

        /// <summary>RTX extended</summary>
        RTXExtended = 5,

        /// <summary>RTX velocity</summary>
        RTXVelocity = 6
    }
}

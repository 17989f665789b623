namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Motion states of the receiver
    /// </summary>
    public enum MotionState
    {
        /// <summary>Static</summary>
        Static = 0,

        /// <summary>Roving</summary>
        Roving = 1,

        /// <summary>Pole tip static</summary>
        PoleTipStatic = 2
    }
}

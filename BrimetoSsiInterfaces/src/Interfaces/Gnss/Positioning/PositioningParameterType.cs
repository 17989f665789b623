namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Available positioning parameter types
    /// </summary>
    public enum PositioningParameterType
    {
        /// <summary>Motion state</summary>
        MotionState = 0,

        /// <summary>Rate</summary>
        Rate = 1
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    /// Available rates for streaming tilt values
    /// </summary>
    public enum TiltRate
    {
        /// <summary>One hz</summary>
        OneHz = 0,

        /// <summary>Five hz</summary>
        FiveHz = 1,

        /// <summary>Ten hz</summary>
        TenHz = 2
    }
}

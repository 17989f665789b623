namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rates at which positions can be computed
    /// </summary>
    public enum PositionRate
    {
        /// <summary>One hz</summary>
        OneHz = 0,

        /// <summary>Five hz</summary>
        FiveHz = 1,

        /// <summary>Ten hz</summary>
        TenHz = 2
    }
}

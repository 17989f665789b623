namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Vertical limits of a frame.
    /// </summary>
    public interface IFrameVerticalLimits
    {
        /// <summary>
        /// Gets the lower limit expected for vertical angle in this frame in radian.
        /// </summary>
        double VerticalLimitMin { get; }

        /// <summary>
        /// Gets the upper limit expected for vertical angle in this frame in radian.
        /// </summary>
        double VerticalLimitMax { get; }
    }
}

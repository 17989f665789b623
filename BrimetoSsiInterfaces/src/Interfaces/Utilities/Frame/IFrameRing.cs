namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Full horizontal circle between two vertical angles.
    /// </summary>
    public interface IFrameRing : IFrame, IFrameBounds, IFrameVerticalLimits
    {
        /// <summary>
        /// Gets or sets the start vertical angle.
        /// </summary>
        double StartVerticalAngle { get; set; }

        /// <summary>
        /// Gets or sets the stop vertical angle.
        /// </summary>
        double StopVerticalAngle { get; set; }
    }
}

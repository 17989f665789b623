namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Full horizontal circle from the zenith down to a vertical angle.
    /// </summary>
    public interface IFrameDome : IFrame, IFrameBounds, IFrameVerticalLimits
    {
        /// <summary>
        /// Gets or sets the vertical angle of the dome in radian.
        /// </summary>
        double VerticalAngle { get; set; }
    }
}

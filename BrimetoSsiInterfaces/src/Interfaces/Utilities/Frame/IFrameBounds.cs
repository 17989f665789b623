namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Bounds of a frame.
    /// </summary>
    public interface IFrameBounds
    {
        /// <summary>
        /// Gets the frame rectangle that fits the frame.
        /// </summary>
        IFrameRectangular BoundingFrame { get; }

        /// <summary>
        /// Gets the horizontal span of the frame in radian.
        /// </summary>
        double HorizontalSpan { get; }

        /// <summary>
        /// Gets the vertical span of the frame in radian.
        /// </summary>
        double VerticalSpan { get; }
    }
}

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Frame delimited by two opposite corners.
    /// </summary>
    public interface IFrameRectangular : IFrame, IFrameBounds, IFrameVerticalLimits
    {
        /// <summary>
        /// Gets value of the upper left corner.
        /// </summary>
        HaVaAngles UpperLeftCorner { get; }

        /// <summary>
        /// Gets value of the lower right corner.
        /// </summary>
        HaVaAngles LowerRightCorner { get; }

        /// <summary>
        /// Sets the two opposite corners of the frame.
        /// </summary>
        void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight);
    }
}

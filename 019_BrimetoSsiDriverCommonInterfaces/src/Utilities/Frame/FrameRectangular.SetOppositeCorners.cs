namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
    public partial class FrameRectangular
    {
        /// <summary>
        /// Sets the two opposite corners of the frame.
        /// </summary>
        /// <param name="upperLeft">The upper left corner.</param>
        /// <param name="lowerRight">The lower right corner.</param>
        public void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight)
        {
            _upperLeftCorner = upperLeft;
            _lowerRightCorner = lowerRight;
        }
    }
}

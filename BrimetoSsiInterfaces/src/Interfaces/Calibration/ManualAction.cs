namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Action the user is asked to do in a manual calibration step.
    /// </summary>
    public enum ManualAction
    {
        /// <summary>
        /// Aim the instrument to the target.
        /// </summary>
        AimToTarget,

        /// <summary>
        /// Point the crosshair on the sight target.
        /// </summary>
        PointCrosshairOnSightTarget,

        /// <summary>
        /// Adjust the focus.
        /// </summary>
        AdjustFocus,

        /// <summary>
        /// Rotate the instrument.
        /// </summary>
        Rotate,

        /// <summary>
        /// Rotate the instrument in all three axes.
        /// </summary>
        Rotate3D,

        /// <summary>
        /// Measure in a loop.
        /// </summary>
        MeasureLoop
    }
}

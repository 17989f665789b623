namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Target aiming parameter for how long a lost target is followed.
    /// </summary>
    public interface ITargetAimingParameterLostTargetFollowTime : ITargetAimingParameter
    {
        /// <summary>
        /// Gets or sets the follow time [s].
        /// </summary>
        double LostTargetFollowTime { get; set; }

        /// <summary>
        /// Gets the lowest allowed follow time [s].
        /// </summary>
        double LostTargetFollowTimeMinimum { get; }

        /// <summary>
        /// Gets the highest allowed follow time [s].
        /// </summary>
        double LostTargetFollowTimeMaximum { get; }
    }
}

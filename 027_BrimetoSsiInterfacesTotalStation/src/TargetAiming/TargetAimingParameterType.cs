namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Specifies the type of a target aiming parameter.
    /// </summary>
    public enum TargetAimingParameterType
    {
        /// <summary>
        /// See <see cref="ITargetAimingParameterLostTargetFollowTime"/>.
        /// </summary>
        LostTargetFollowTime
    }
}

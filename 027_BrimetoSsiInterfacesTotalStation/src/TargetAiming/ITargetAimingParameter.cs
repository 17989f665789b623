namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// A parameter of target aiming.
    /// </summary>
    public interface ITargetAimingParameter
    {
        /// <summary>
        /// Gets the parameter type.
        /// </summary>
        TargetAimingParameterType Type { get; }
    }
}

namespace Adapters
{
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal partial class SimulatedTargetProvider
    {
        /// <summary>
        /// Locks an advanced prism target and reports it as changed.
        /// </summary>
        /// <param name="target">The advanced prism target that has been found.</param>
        internal void LockTarget(ITarget target)
        {
            ((DefaultPrismAdvancedTarget)target).SetState(TargetState.Locked);
            this.OnTargetChanged(target);
        }
    }
}

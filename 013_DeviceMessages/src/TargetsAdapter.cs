/*
 * Keeps the current target and a lock state, applies new targets to the instrument, and raises
 * OnTargetChanged when callers should see a change. SetTarget validates the target, applies it
 * inside a CommandBegin/CommandEnd bracket on the sensor, caches it, and copies the stored lock
 * state onto it when it is an advanced prism target. SetTargetLocked records lock changes and
 * pushes them through SetState onto the cached target, while AssignTarget replaces the cached
 * target without touching the instrument. CreateTarget hands out default target objects for the
 * three supported types.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace DeviceMessages
{
    internal partial class TargetsAdapter : SsiTargetsBase
    {
        private readonly InstrumentSensor sensor;
        /// <summary>
        /// Null until SetTarget or AssignTarget stores a target; GetTarget returns it as is.
        /// </summary>
        private ITarget currentTarget;
        /// <summary>
        /// Kept apart from the target, so a lock reported before an advanced target is set is
        /// applied when SetTarget later stores one.
        /// </summary>
        private TargetState targetState;

        public TargetsAdapter(InstrumentSensor sensor)
        {
            this.sensor = sensor;
            this.targetState = TargetState.Unlocked;
        }

        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            yield return TargetType.DirectReflex;
            yield return TargetType.Prism;
            yield return TargetType.PrismAdvanced;
        }

        public override ITarget GetTarget()
        {
            return this.currentTarget;
        }

        public override void SetTarget(ITarget target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            if (this.IsTargetTypeSupported(target.TargetType) == false)
            {
                throw new ArgumentException("Target not supported.", "target");
            }
            this.sensor.CommandBegin("SetTarget");
            try
            {
                (this.sensor.Instrument).ApplyTarget(target);
                // The cached target changes only after the instrument accepts it; if ApplyTarget
                // throws, the previous target is kept.
                this.currentTarget = target;
                // The stored lock state is copied onto a newly set advanced target so it matches
                // the current lock before listeners are notified.
                if (this.currentTarget is DefaultPrismAdvancedTarget defaultPrismAdvancedTarget)
                {
                    defaultPrismAdvancedTarget.SetState(this.targetState);
                }
                this.OnTargetChanged(target);
            }
            catch (Exception ex)
            {
                // The inner exception is passed on, or the caught exception itself when it has
                // no inner one.
                this.sensor.LogAndThrowException(Logger.GetMethodName("SetTarget"), ex.InnerException ?? ex, "", new object[] { "" });
            }
            finally
            {
                this.sensor.CommandEnd();
            }
        }

        public override ITarget CreateTarget(TargetType targetType)
        {
            if (this.IsTargetTypeSupported(targetType) == false)
            {
                throw new ArgumentException("Given target type is not supported.", "targetType");
            }

            if (targetType.Equals(TargetType.DirectReflex))
            {
                return new DefaultDirectReflexTarget(false);
            }
            
            if (targetType.Equals(TargetType.Prism))
            {
                return new DefaultPrismTarget();
            }
            
            if (targetType.Equals(TargetType.PrismAdvanced))
            {
                // Advanced targets offer the automatic and search-and-lock working modes and start
                // in automatic.
                return new DefaultPrismAdvancedTarget(new[] { WorkingMode.Auto, WorkingMode.SearchAndLock }, WorkingMode.Auto);
            }
            // Reached only for a type that IsTargetTypeSupported accepts but that is none of the
            // three handled above.
            throw new ArgumentException("Given target type is not supported.", "targetType");
        }

        private bool IsTargetTypeSupported(TargetType targetType)
        {
            if (this.IsSupported(targetType) == false)
            {
                return false;
            }
            return true;
        }

        internal void SetTargetLocked(bool locked)
        {
            // Only a change acts: true while already Locked leaves everything alone and raises no
            // event, whereas true while Unlocked stores Locked and calls SetState.
            TargetState state = locked ? TargetState.Locked : TargetState.Unlocked;
            switch (state)
            {
                case TargetState.Locked:
                    if (state != this.targetState)
                    {
                        this.targetState = state;
                        this.SetState(this.targetState);
                    }
                    break;
                case TargetState.Unlocked:
                    if (state != this.targetState)
                    {
                        this.targetState = state;
                        this.SetState(this.targetState);
                    }
                    break;
            }
        }

        internal void AssignTarget(ITarget target)
        {
            // Unlike SetTarget, this skips the instrument, the lock-state copy and
            // OnTargetChanged.
            this.currentTarget = target;
        }

        private void SetState(TargetState state)
        {
            // The lock state is already stored by the caller, but only an advanced prism target
            // receives it and raises OnTargetChanged; for other or null targets nothing is raised.
            if (this.currentTarget is IPrismAdvancedTarget prismAdvancedTarget)
            {
                ((DefaultPrismAdvancedTarget)prismAdvancedTarget).SetState(state);
                this.OnTargetChanged(this.currentTarget);
            }
        }
    }
}

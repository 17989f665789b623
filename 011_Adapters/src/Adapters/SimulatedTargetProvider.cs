namespace Adapters
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.Driver.MockTotalStation;
    using Brimeto.Ssi.Driver.MockBase;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    /// <summary>
    /// New collection that contains new targets that can be used for the mock driver.
    /// </summary>
    internal partial class SimulatedTargetProvider : SsiTargetsBase
    {
        /// <summary>
        /// Reference to the sensor that uses this collection.
        /// </summary>
        private readonly MockSensor sensor;
        /// <summary>
        /// Contains the current target of the collection.
        /// </summary>
        private ITarget currentTarget = new DefaultPrismTarget();
        /// <summary>
        /// Contains the number of ticks required for the target stage initialization.
        /// </summary>
        private int stageTicks;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulatedTargetProvider"/> class.
        /// </summary>
        /// <param name="sensor">Reference to the sensor that uses this collection.</param>
        public SimulatedTargetProvider(MockSensor sensor)
        {
            this.sensor = sensor;

            // The handler is attached for the lifetime of the simulator, so ticks can be counted
            // from construction onward.
            this.sensor.Simulator.TimerTicks += this.OnSimulatorTimerTicks;
        }

        /// <summary>
        /// The target types supported by the collection
        /// </summary>
        /// <returns>It lists the target types supported by the collection</returns>
        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            // The order of these types matches the branches in CreateTarget and the type checks in
            // IsTargetSupported.
            yield return TargetType.DirectReflex;
            yield return TargetType.Prism;
            yield return TargetType.PrismAdvanced;
        }

        /// <summary>
        /// Gets the target currently in use.
        /// </summary>
        /// <returns>Returns the current target.</returns>
        public override ITarget GetTarget()
        {
            return this.currentTarget;
        }

        /// <summary>
        /// Sets the current target.
        /// </summary>
        /// <param name="target">It is the <see cref="ITarget"/> interface that allows to access the target set in the collection.</param>
        /// <exception cref="ArgumentNullException">Occurs when the target is null.</exception>
        /// <exception cref="ArgumentException">Occurs when the target is not supported.</exception>
        public override void SetTarget(ITarget target)
        {
            if (target != null)
            {
                if (!this.IsTargetSupported(target))
                {
                    throw new ArgumentException($"Target not supported", nameof(target));
                }

                // A newly set advanced target is forced back to Stage1, so the tick count in the
                // timer handler always starts from the first stage.
                if (target as DefaultPrismAdvancedTarget != null)
                {
                    (target as DefaultPrismAdvancedTarget).SetState(TargetState.Stage1);
                }

                // Any exception from the sensor check is raised before the target is stored. If it
                // throws, the current target and the tick count stay unchanged and no change event
                // is raised.
                this.sensor.ThrowSensorErrors();
                this.OnTargetChanged(target);
                // The caller is blocked for one second after the change event has been raised.
                MockSimulatorBase.WaitTimeOut(1000); // Wait 1 second before returning to allow the new target to initialize.
            }
            else
            {
                throw new ArgumentNullException(nameof(target));
            }
        }

        /// <summary>
        /// Creates a new target based on the type specified.
        /// </summary>
        /// <param name="targetType">The type of the target that it will be created.</param>
        /// <returns>Returns the newly created target that is created.</returns>
        /// <exception cref="ArgumentException">Occurs when the target type is not supported.</exception>
        public override Brimeto.Ssi.Interfaces.TotalStation.Targets.ITarget CreateTarget(TargetType targetType)
        {
            if (IsSupported(targetType))
            {
                if (TargetType.DirectReflex.Equals(targetType))
                {
                    return new DefaultDirectReflexTarget();
                }

                if (TargetType.Prism.Equals(targetType))
                {
                    return new DefaultPrismTarget();
                }

                if (TargetType.PrismAdvanced.Equals(targetType))
                {
                    // The target starts in Prism mode, so ticks are counted only after its working
                    // mode is switched to Auto.
                    return new DefaultPrismAdvancedTarget(
                        new[] { WorkingMode.Prism, WorkingMode.DirectReflex, WorkingMode.Auto },
                        WorkingMode.Prism);
                }

                // This is reached only when a type passes the support check but has no branch
                // above.
                throw new ArgumentException($"Unhandled target type found.", "Target type");
            }

            throw new ArgumentException("Given target type is not supported");
        }

        /// <summary>
        /// Handles the target changed event.
        /// </summary>
        /// <param name="newTarget">It is the new target that is selected.</param>
        protected override void OnTargetChanged(ITarget newTarget)
        {
            // The count restarts for every new target, so each one waits its own three ticks
            // before its stage advances.
            this.stageTicks = 0;
            this.currentTarget = newTarget; // This is used inside the timer event below.
            base.OnTargetChanged(newTarget);
        }

        /// <summary>
        /// Event that is called when the simulator timer event fires.
        /// </summary>
        /// <param name="sender">The mock driver is the sender object.</param>
        /// <param name="e">No arguments are passed to the event.</param>
        private void OnSimulatorTimerTicks(object sender, EventArgs e)
        {
            // Targets that are not advanced prisms are ignored, and their ticks are never counted.
            if (this.currentTarget as IPrismAdvancedTarget != null)
            {   // If the mode it's automatic, we have to take care of the switch between direct reflex and reflector mode.
                if ((this.currentTarget as IPrismAdvancedTarget).WorkingMode == WorkingMode.Auto)
                {
                    if ((this.currentTarget as IPrismAdvancedTarget).State == TargetState.Stage1)
                    {
                        this.stageTicks++;
                        if (this.stageTicks == 3)
                        {
                            // This fires once, on the third tick counted while the target is in
                            // Auto mode and Stage1. Later ticks keep raising the count past 3, so
                            // it does not fire again until a target change resets the count to
                            // zero.
                            this.LockTarget(this.currentTarget);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns if the target is currently supported or not.
        /// </summary>
        /// <param name="target">The target that it will be verified.</param>
        /// <returns>True when the target type is supported, false otherwise.</returns>
        private bool IsTargetSupported(ITarget target)
        {
            // The match is on the exact runtime type, so a subclass of one of these three target
            // types is rejected.
            return target.GetType() == typeof(DefaultDirectReflexTarget)
             || target.GetType() == typeof(DefaultPrismTarget)
             || target.GetType() == typeof(DefaultPrismAdvancedTarget);
        }
    }
}

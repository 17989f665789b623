using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// The only target is direct reflex; its laser pointer is the instrument's laser.
    /// </summary>
    internal class SsiTargets : SsiTargetsBase
    {
        private readonly XSeriesSensorImpl _sensor;
        private bool? _laserIsOn;

        public SsiTargets(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            // Direct reflex is the only target type this driver supports.
            yield return TargetType.DirectReflex;
        }

        /// <inheritdoc />
        public override ITarget GetTarget()
        {
            _sensor.CheckConnection();
            // The laser state is read from the instrument on every call.
            return new DefaultDirectReflexTarget(true) { UseLaserPointer = _sensor.Instrument.GetLaserActive() };
        }

        /// <inheritdoc />
        public override void SetTarget(ITarget target)
        {
            // Both the interface and TargetType must match. A null target also throws here,
            // because the cast yields null.
            var directReflex = target as IDirectReflexTarget;
            if (directReflex == null || target.TargetType != TargetType.DirectReflex)
            {
                throw new TargetNotSupportedException();
            }

            // The target is checked before the connection, so an unsupported target fails even
            // while disconnected.
            _sensor.CheckConnection();
            _sensor.Instrument.SetLaserActive(directReflex.UseLaserPointer);
        }

        /// <inheritdoc />
        public override ITarget CreateTarget(TargetType targetType)
        {
            // This needs no connection and does not change the instrument.
            if (targetType != TargetType.DirectReflex)
            {
                throw new TargetNotSupportedException();
            }

            return new DefaultDirectReflexTarget(true);
        }

        /// <summary>
        /// Called by the polling loop with the laser state; a change raises TargetChanged.
        /// </summary>
        public void HandleLaserChange(bool laserIsOn)
        {
            // While _laserIsOn is null, any reading passes this check. Example: null then true
            // stores true without an event. true then false raises one event. A second false
            // raises nothing.
            if (_laserIsOn == laserIsOn)
            {
                return;
            }

            // The first reading only sets the known state.
            var changed = _laserIsOn.HasValue;
            _laserIsOn = laserIsOn;
            if (changed)
            {
                OnTargetChanged(new DefaultDirectReflexTarget(true) { UseLaserPointer = laserIsOn });
            }
        }
    }
}

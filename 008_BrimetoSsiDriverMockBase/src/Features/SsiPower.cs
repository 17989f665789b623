/*
 * Simulates a sensor power supply of two internal batteries and a charger, driven by the
 * simulator's instrument timer. The constructor hooks SimulateBattery to each tick and starts on
 * battery A. Each tick drains the current battery by one level. When A is empty the supply moves
 * to B; when B is empty it moves to the charger, which marks both batteries charging and raises
 * both levels each tick until A reaches 100, then returns to A. Each tick that finds the charger
 * or a battery current raises at least one CurrentPowerSourceChanged event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
    /// <summary>
    /// MockBase implementation of SsiPowerBase.
    /// </summary>
    public class SsiPower : SsiPowerBase
    {
        private readonly ExternalPower _charger = new ExternalPower("Charger", ExternalPowerState.Ok);
        private readonly MockSensorBase _sensor;
        private readonly InternalBattery _buildInA = new SimulatedInternalBattery("Internal A");
        private readonly InternalBattery _buildInB = new SimulatedInternalBattery("Internal B");
        private bool _chargerConnected;

        /// <summary>
        /// Constructor for SsiPower.
        /// </summary>
        /// <param name="sensor">Sensor for which this power was created.</param>
        public SsiPower(MockSensorBase sensor)
        {
            _sensor = sensor;
            _sensor.Simulator.InstrumentTimerTicks += SimulateBattery;
            CurrentPowerSource = _buildInA;
        }

        /// <inheritdoc />
        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
	        if (typeof (TPowerSource) == typeof (IInternalBattery))
	        {
		        // The double cast through object is needed because a generic type parameter cannot
		        // be cast straight from a concrete class.
		        yield return (TPowerSource) (object) _buildInA;
		        yield return (TPowerSource) (object) _buildInB;
	        }
	        // The charger is listed only while the simulation has switched to it, so callers see
	        // no external power while running on batteries.
	        if (typeof (TPowerSource) == typeof (IExternalPower) && _chargerConnected)
		        yield return (TPowerSource) (object) _charger;
        }

        private void SimulateBattery(object sender, EventArgs e)
        {
            var externalpower = CurrentPowerSource as ExternalPower;
            if (externalpower != null)
            {
                _buildInA.Level++;
                _buildInB.Level++;
                // Only A is checked because both batteries reach 0 before charging starts and then
                // rise together, so B also reaches 100 on this tick.
                if (_buildInA.Level == 100)
                {
                    _buildInA.ChargingState = BatteryChargingState.NotCharging;
                    _buildInB.ChargingState = BatteryChargingState.NotCharging;
                    CurrentPowerSource = _buildInA;
                    _chargerConnected = false;
                    OnCurrentPowerSourceChanged((ISensor)_sensor, new PowerSourceEventArgs((IPowerSource)CurrentPowerSource));
                }
                else
                    OnCurrentPowerSourceChanged((ISensor)_sensor, new PowerSourceEventArgs((IPowerSource)CurrentPowerSource));
            }
            // After a recharge this still runs in the same tick: A is now current at 100, so it
            // drops to 99 and a second change event is raised.
            var internalBattery = CurrentPowerSource as InternalBattery;
            if (internalBattery == null)
                return;
            if (internalBattery.Level == 0)
            {
                // The switch takes the whole tick, so B starts draining on the next one.
                if (internalBattery == _buildInA)
                {
                    CurrentPowerSource = _buildInB;
                    OnCurrentPowerSourceChanged((ISensor)_sensor, new PowerSourceEventArgs((IPowerSource)CurrentPowerSource));
                    return;
                }
                CurrentPowerSource = _charger;
                _buildInA.ChargingState = BatteryChargingState.Charging;
                _buildInB.ChargingState = BatteryChargingState.Charging;
                _chargerConnected = true;
                OnCurrentPowerSourceChanged((ISensor)_sensor, new PowerSourceEventArgs((IPowerSource)CurrentPowerSource));
            }
            else
            {
                internalBattery.Level--;
                OnCurrentPowerSourceChanged((ISensor)_sensor, new PowerSourceEventArgs((IPowerSource)CurrentPowerSource));
            }
        }

        private class SimulatedInternalBattery : InternalBattery
        {
            /// <summary>
            /// Each simulated battery starts full at level 100, not charging and Ok.
            /// </summary>
            public SimulatedInternalBattery(string name) : base(name, 100, BatteryChargingState.NotCharging, BatteryState.Ok)
            {
            }

            protected override BatteryState GetStateInternal()
            {
                // Below 5 is Critical, 5 to 19 is Low, 20 and above is Ok.
                if (Level < 5)
                    return BatteryState.Critical;
                return Level < 20 ? BatteryState.Low : BatteryState.Ok;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Contains the members and methods for power sources of the sensor.
    /// </summary>
    internal sealed class SsiPower : SsiPowerBase
    {
        private readonly XSeriesSensorImpl _sensor;
        private readonly InternalBattery _internalBattery;
        private readonly ExternalPower _externalPower;
        /// <summary>
        /// -1 is never a real level, so the first reading always fires the change event.
        /// </summary>
        private int _lastBatteryLevel = -1;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SsiPower" /> class.
        /// </summary>
        /// <param name="sensor">
        ///     The sensor.
        /// </param>
        public SsiPower(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
            // Starts as a depleted internal battery until the first reading arrives.
            _internalBattery = new InternalBattery("Internal", 0, BatteryChargingState.NotCharging, BatteryState.Critical);
            _externalPower = new ExternalPower("External", ExternalPowerState.Unknown);

            CurrentPowerSource = _internalBattery;
        }

        /// <summary>
        ///     Updates the power from instrument.
        /// </summary>
        private void UpdatePowerFromInstrument()
        {
            try
            {
                int batteryLevel = _sensor.Instrument.GetBatteryLevel(); // this call can throw exception if the communication with TS is lost
                FireTSBatteryEvent(batteryLevel);
            }
            catch (Exception e)
            {
                // Turns a lost connection into a logged exception, so GetPowerSources fails
                // instead of returning stale state.
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to update power source.");
            }
        }

        /// <summary>
        ///     Gets the power sources.
        /// </summary>
        /// <typeparam name="TPowerSource">The type of the power source.</typeparam>
        /// <returns>IEnumerable&lt;TPowerSource&gt;.</returns>
        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
            // Only the battery level is used to know the power source
            UpdatePowerFromInstrument();

            // Only the two interface types match; any other type argument yields an empty
            // sequence.
            if (typeof(TPowerSource) == typeof(IInternalBattery))
            {
                yield return _internalBattery as TPowerSource;
            }
            else if (typeof(TPowerSource) == typeof(IExternalPower))
            {
                yield return _externalPower as TPowerSource;
            }
        }

        /// <summary>
        /// Updates the internal state of the power source from the instrument, and fires the event if a change occurred.
        /// </summary>
        /// <param name="batteryLevel">The battery level as percentage.</param>
        internal void FireTSBatteryEvent(int batteryLevel)
        {
            // Fires only when the level changes, so repeated polls with the same level stay quiet.
            if (_lastBatteryLevel != batteryLevel)
            {
                // A reading of exactly 100 is taken to mean external power; the battery object is
                // left unchanged in that case.
                if (batteryLevel == 100)
                {
                    _externalPower.State = ExternalPowerState.Ok;
                    CurrentPowerSource = _externalPower;
                }
                else
                {
                    // Consider that means the battery
                    _externalPower.State = ExternalPowerState.Unknown;
                    _internalBattery.Level = batteryLevel;
                    _internalBattery.State = MapLevelToBatteryState(batteryLevel);
                    CurrentPowerSource = _internalBattery;
                }

                OnCurrentPowerSourceChanged(_sensor, new PowerSourceEventArgs(CurrentPowerSource));
            }

            // Stored even when unchanged, so it always holds the latest reading.
            _lastBatteryLevel = batteryLevel;
        }

        private static BatteryState MapLevelToBatteryState(int level)
        {
            // Levels: 0 or less Depleted, 1 to 9 Low, 10 to 29 Medium, 30 and above Full.
            if (level <= 0)
            {
                return BatteryState.Critical;
            }

            if (level < 10)
            {
                return BatteryState.Low;
            }

            if (level < 30)
            {
                return BatteryState.Ok;
            }

            return BatteryState.Ok;
        }
    }
}

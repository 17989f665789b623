/*
 * Tracks the instrument's power state by copying battery status events into three power-source
 * objects and choosing one of them as the current source. The constructor creates the internal,
 * backup and external sources, subscribes to the instrument's battery event and starts with the
 * internal battery as the current source. Each event updates levels and states, picks a source and
 * raises a change notification with the sensor as sender. Clean detaches the handler, so updates
 * continue until it is called.
 */
using System.Collections.Generic;
using Brimeto.Core.Battery;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.Driver.XNPCommon.Implementation
{
    internal sealed partial class SsiPower : SsiPowerBase, ICleanable
    {
        private readonly InternalBattery _internalBattery;
        private readonly InternalBattery _backupBattery;
        private readonly ExternalPower _externalPower;
        private readonly WelvotroInstrument _instrument;
        private readonly SensorBase _sensor;


        public SsiPower(WelvotroInstrument instrument, SensorBase sensor)
        {
            _instrument = instrument;
            _sensor = sensor;
            _internalBattery = new InternalBattery("Internal", 0, BatteryChargingState.NotCharging, BatteryState.Ok);
            _backupBattery = new InternalBattery("Backup", 0, BatteryChargingState.NotCharging, BatteryState.Ok);
            _externalPower = new ExternalPower("External", ExternalPowerState.Unknown);
            _instrument.BatteryUpdated += OnBatteryUpdated;
            CurrentPowerSource = _internalBattery;
        }

        /// <summary>
        /// The order of checks sets priority. The backup battery is chosen only when its voltage is
        /// positive. The internal battery overrides it when either current reading is negative.
        /// External power overrides both when AC is online. If none of these match, the previous
        /// source stays. The change event fires on every update, even when the source is unchanged.
        /// </summary>
        private void OnBatteryUpdated(object sender, BatteryStatusUpdateEventArgs e)
        {
            var status = e.Status;
            // A NoBattery flag leaves that battery's last values untouched.
            if (status.BackupBatteryFlag != Flag.NoBattery)
            {
                _backupBattery.Level = (int)status.BackupBatteryLifePercent;
                _backupBattery.State = GetBatteryState(status.BackupBatteryFlag);
                _backupBattery.ChargingState = GetBatteryChargingState(status.BackupBatteryFlag);
                if ((float)status.BackupBatteryVoltage > 0)
                    CurrentPowerSource = _backupBattery;
            }
            if (status.BatteryFlag != Flag.NoBattery)
            {
                _internalBattery.Level = (int)status.BatteryLifePercent;
                _internalBattery.State = GetBatteryState(status.BatteryFlag);
                _internalBattery.ChargingState = GetBatteryChargingState(status.BatteryFlag);
                if ((float)status.BatteryCurrent < 0 || (float)status.BatteryAverageCurrent < 0)
                    CurrentPowerSource = _internalBattery;
            }
            _externalPower.State = GetExternalPower(status.AcLine);
            if (status.AcLine == Ac.Online)
                CurrentPowerSource = _externalPower;
            OnCurrentPowerSourceChanged(_sensor, new PowerSourceEventArgs(CurrentPowerSource));
        }

        private static ExternalPowerState GetExternalPower(Ac ac)
        {
            switch (ac)
            {
                case Ac.Offline:
                // Backup power on the AC line is reported the same way as offline.
                case Ac.BackupPower:
                    return ExternalPowerState.Unknown;
                case Ac.Online:
                    return ExternalPowerState.Ok;
            }
            return ExternalPowerState.Unknown;
        }

        /// <summary>
        /// Only Charging maps to Charging; every other flag, listed or not, yields NotCharging.
        /// </summary>
        private static BatteryChargingState GetBatteryChargingState(Flag flag)
        {
            switch (flag)
            {
                case Flag.Charging:
                    return BatteryChargingState.Charging;
                case Flag.NoBattery:
                case Flag.UnknownBatteryFlag:
                case Flag.Critical:
                case Flag.Low:
                case Flag.High:
                    return BatteryChargingState.NotCharging;
            }
            return BatteryChargingState.NotCharging;
        }

        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
            // Only an exact request for BatteryPowerSource yields anything, and then just the
            // internal battery; the backup and external sources are never returned.
            if (typeof(TPowerSource) == typeof(BatteryPowerSource))
                yield return _internalBattery as TPowerSource;
        }

        public void Clean()
        {
            _instrument.BatteryUpdated -= OnBatteryUpdated;
        }
    }
}

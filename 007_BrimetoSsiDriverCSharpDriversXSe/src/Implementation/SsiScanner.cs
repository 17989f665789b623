using System;
using System.Linq;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Scans to the instrument's storage card. The scan runs as an instrument task; its state and
    /// end are taken from the sensor's polling loop.
    /// </summary>
    internal class SsiScanner : SsiScannerBase
    {
        private readonly XSeriesSensorImpl _sensor;
        private double _lastPercentage = -1;

        public SsiScanner(XSeriesSensorImpl sensor) : base(sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override void StartScan(IScanParameter scanParameter)
        {
            if (scanParameter == null)
            {
                throw new ArgumentNullException(nameof(scanParameter));
            }

            _sensor.CheckConnection();
            _sensor.CheckSDCard();
            _sensor.CheckSensorBusy();

            var scanMode = GetScanMode(scanParameter).ScanMode;
            _sensor.Instrument.GetScanParameter(out var projectName, out _, out _);

            ScanningState = ScanState.Starting;
            try
            {
                // Tilt measurement and the automatic calibrations keep the instrument's defaults.
                _sensor.Instrument.StartScan(true, true, true, scanMode, DoPanorama(scanParameter), projectName);
            }
            catch (Exception e)
            {
                ScanningState = ScanState.None;
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to start scan.");
            }
        }

        /// <inheritdoc />
        public override void StopScan()
        {
            _sensor.CheckConnection();
            ScanningState = ScanState.Stopping;
            _sensor.Instrument.StopScan();
        }

        /// <inheritdoc />
        public override void SuspendScan()
        {
            _sensor.CheckConnection();
            ScanningState = ScanState.Suspending;
            _sensor.Instrument.SuspendScan();
        }

        /// <inheritdoc />
        public override void ResumeScan()
        {
            _sensor.CheckConnection();
            ScanningState = ScanState.Resuming;
            _sensor.Instrument.ResumeScan();
        }

        /// <inheritdoc />
        public override IScanParameter CreateScanParameter()
        {
            return new ScanParameter(this);
        }

        /// <summary>
        /// Superfine is offered when the instrument lists a high precision mode.
        /// </summary>
        public bool SupportSuperFine()
        {
            return _sensor.Instrument.GetScanModes()?.Any(m => m.ScanMode == ScanMode.HP_L1 || m.ScanMode == ScanMode.HP_L2 || m.ScanMode == ScanMode.HP_L3) == true;
        }

        /// <summary>
        /// Gets the instrument's scan mode for a preset and sub level: coarse is high speed, fine is
        /// standard and superfine is high precision, with the sub level as the mode's level.
        /// </summary>
        public ScanModesInfo GetScanMode(PresetType presetType, int subLevel)
        {
            string family;
            switch (presetType)
            {
                case PresetType.Coarse:
                    family = "HS";
                    break;
                case PresetType.Fine:
                    family = "STD";
                    break;
                case PresetType.SuperFine:
                    family = "HP";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(presetType));
            }

            var scanMode = (ScanMode)Enum.Parse(typeof(ScanMode), family + "_L" + subLevel);
            var mode = _sensor.Instrument.GetScanModes()?.FirstOrDefault(m => m.ScanMode == scanMode);
            if (mode == null)
            {
                throw new NotSupportedException("Scan mode " + scanMode + " is not supported by the instrument.");
            }

            return mode;
        }

        /// <summary>
        /// Estimates the scan from the instrument's figures for the mode, with the panorama time
        /// added when the points are colored.
        /// </summary>
        public IScanEstimate EstimateScan(ScanParameter scanParameter)
        {
            _sensor.CheckConnection();
            var mode = GetScanMode(scanParameter);
            var seconds = mode.ScanTime + (DoPanorama(scanParameter) ? _sensor.Instrument.GetCurrentPanoramaTime() : 0);
            return new ScanEstimate(TimeSpan.FromSeconds(seconds), (int)mode.NbPoints);
        }

        /// <summary>
        /// Sends the parameters to the instrument without starting a scan.
        /// </summary>
        public bool SaveParameter(ScanParameter scanParameter)
        {
            _sensor.CheckConnection();
            var scanMode = GetScanMode(scanParameter).ScanMode;
            _sensor.Instrument.GetScanParameter(out var projectName, out _, out _);
            return _sensor.Instrument.ApplyScanConfiguration(true, true, true, scanMode, DoPanorama(scanParameter), projectName) != null;
        }

        /// <summary>
        /// Called by the polling loop with the current task (null when there is none).
        /// </summary>
        public void HandleScanStateChange(ScanTaskInfo currentTask)
        {
            if (currentTask == null || currentTask.TaskType != TaskType.scan)
            {
                return;
            }

            switch (currentTask.State)
            {
                case InternalState.running:
                    if (ScanningState == ScanState.Starting || ScanningState == ScanState.Resuming || ScanningState == ScanState.Suspended)
                    {
                        ScanningState = ScanState.Scanning;
                    }

                    // The instrument gives percent; the event takes a fraction.
                    if (Math.Abs(currentTask.Percentage - _lastPercentage) > double.Epsilon)
                    {
                        _lastPercentage = currentTask.Percentage;
                        FireScanStatusUpdateEvent(null, Math.Min(Math.Max(currentTask.Percentage / 100.0, 0), 1));
                    }
                    break;
                case InternalState.paused:
                    ScanningState = ScanState.Suspended;
                    break;
            }
        }

        /// <summary>
        /// Called by the polling loop when the current task changes. The end of a scan task reports
        /// the written file and completes the scan.
        /// </summary>
        public void HandleTaskChange(ScanTaskInfo lastTask, ScanTaskInfo currentTask)
        {
            if (lastTask == null || lastTask.TaskType != TaskType.scan || currentTask != null && currentTask.Id == lastTask.Id)
            {
                return;
            }

            _lastPercentage = -1;
            var fileInfo = _sensor.CreateFileFromTask(lastTask);
            if (fileInfo != null)
            {
                FireScanFileEvent(fileInfo);
            }

            FireScanComplete();
        }

        private ScanModesInfo GetScanMode(IScanParameter scanParameter)
        {
            var preset = scanParameter.Resolution as IResolutionPreset;
            if (preset == null)
            {
                throw new NotSupportedException("Only preset resolutions are supported.");
            }

            return GetScanMode(preset.PresetType, preset.SubLevel);
        }

        private static bool DoPanorama(IScanParameter scanParameter)
        {
            return scanParameter.PointFormatType == PointFormatType.CartesianCoordinatesLuminanceRGB;
        }
    }
}

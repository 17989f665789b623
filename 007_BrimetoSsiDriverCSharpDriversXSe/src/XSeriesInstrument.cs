/*
 * Wraps an XSeriesWebServiceConsumer to control a scanning instrument: it configures and runs
 * scans, turns the head, takes single measurements, reads status, storage, Wi-Fi, tilt and
 * hardware data, and manages files on the device. Scan and imaging settings live in fields and are
 * rebuilt into one ScanConfigurationInfo whenever either set changes, so both setters resend the
 * full configuration. Status getters read a snapshot that UpdateStatusInfo must refresh first,
 * while hardware info and scan modes are fetched once and cached until Cleanup. Scan task commands
 * target the task last fetched by UpdateCurrentTask, and Measure polls the device once per second
 * until a result, error, cancel or timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    internal class XSeriesInstrument
    {
        /// <summary>
        /// Used whenever ApplyScanConfiguration receives a null or empty project name.
        /// </summary>
        private static readonly string DefaultProjectName = "ScanData";

        private readonly XSeriesWebServiceConsumer _webServiceConsumer;

        /// <summary>
        /// Cached on the first successful fetch in InitHardwareInfo and kept until Cleanup.
        /// </summary>
        private HardwareInfo _hardwareInfo;
        /// <summary>
        /// Snapshot read by every status getter below; it changes only when UpdateStatusInfo gets a
        /// non-null reply.
        /// </summary>
        private StatusInfo _statusInfo;
        /// <summary>
        /// Set only by UpdateCurrentTask; while it is null, SuspendScan, ResumeScan and StopScan
        /// send nothing.
        /// </summary>
        private ScanTaskInfo _currentTask;
        private List<ScanModesInfo> _scanModes;

        /// <summary>
        /// Busy flag shared by InstrumentIsBusy, ReleaseInstrumentBusy and
        /// CheckInstrumentBusyState; _busyActive lets a caller that claims the flag wait for a
        /// poll.
        /// </summary>
        private bool _busyInstrument;

        // Vision
        private bool _autoExposure = true;
        private WhiteBalanceMode _whiteBalance = WhiteBalanceMode.mode_1;
        private NumberOfMosaicImages _numberOfImages = NumberOfMosaicImages._6Pos_15Pics;
        private bool _measureTilt = true;
        private bool _angularCalibration = true;
        private bool _distanceCalibration = true;
        /// <summary>
        /// The scan fields below are overwritten by each ApplyScanConfiguration call and reused by
        /// SetImagingSettings and FieldCalibration.
        /// </summary>
        private ScanMode _scanMode = ScanMode.STD_L1;
        private bool _doPanorama;
        private string _projectName = DefaultProjectName;

        private readonly System.Action<string, string, object[]> _debugLog;

        private readonly AutoResetEvent _busyActive = new AutoResetEvent(false);

        /// <summary>
        /// Set by CancelMeasurement from outside and polled by WaitForMeasurement; Measure clears
        /// it at the start of each measurement.
        /// </summary>
        private bool _cancelMeasurement;

        /// <summary>
        /// Set by GetScanParameter when the device reports a non-empty project name; from then on
        /// ApplyScanConfiguration also sends the project name through SetProjectInfo.
        /// </summary>
        private bool _oldFirmware;

        private readonly InstrumentLimits _instrumentLimits;

        /// <summary>
        /// The vertical angle limits split the range into two halves, face 1 below π and face 2
        /// from π upward; TurnTo clamps into whichever half the target lies in.
        /// </summary>
        public XSeriesInstrument(System.Action<string, string, object[]> debugLog)
        {
            _debugLog = debugLog;

            _webServiceConsumer = new XSeriesWebServiceConsumer(debugLog);

            _instrumentLimits.PositionLimitVerticalAngleF1Min = 0.0012;
            _instrumentLimits.PositionLimitVerticalAngleF1Max = 3.1415366535897933;

            _instrumentLimits.PositionLimitVerticalAngleF2Min = 3.141648653589793;
            _instrumentLimits.PositionLimitVerticalAngleF2Max = 2 * Math.PI - 0.0012;
        }

        /// <summary>
        /// Returns every cached value and setting to its initial state, except that the project
        /// name becomes empty instead of the default; the next ApplyScanConfiguration replaces an
        /// empty name with the default anyway.
        /// </summary>
        public void Cleanup()
        {
            _hardwareInfo = null;
            _statusInfo = null;
            _currentTask = null;
            _scanModes = null;
            _busyInstrument = false;
            _autoExposure = true;
            _whiteBalance = WhiteBalanceMode.mode_1;
            _numberOfImages = NumberOfMosaicImages._6Pos_15Pics;
            _measureTilt = true;
            _scanMode = ScanMode.STD_L1;
            _doPanorama = false;
            _projectName = "";
            _cancelMeasurement = false;
            _oldFirmware = false;
            _angularCalibration = true;
            _distanceCalibration = true;
        }

        public void SetLinkLayer(string host, int port)
        {
            _webServiceConsumer.SetLinkLayer(host, port);
        }

        /// <summary>
        /// With the default argument this only reports the flag. With setInstrumentBusy true and
        /// the flag clear, it claims the flag, then blocks up to 1000 ms or until
        /// CheckInstrumentBusyState signals the event, and still returns false so the caller knows
        /// it obtained the claim.
        /// </summary>
        public bool InstrumentIsBusy(bool setInstrumentBusy = false)
        {
            if (_busyInstrument) return true;
            if (setInstrumentBusy)
            {
                _busyActive.Reset();
                _busyInstrument = true;
                _busyActive.WaitOne(1000);
            }
            return false;
        }

        public void ReleaseInstrumentBusy()
        {
            _busyInstrument = false;
        }

        /// <summary>
        /// Signals the event so a caller waiting inside InstrumentIsBusy wakes early, then reports
        /// the current flag.
        /// </summary>
        public bool CheckInstrumentBusyState()
        {
            _busyActive.Set();
            return _busyInstrument;
        }

        /// <summary>
        /// A null reply is not cached, so the next call asks the device again.
        /// </summary>
        private void InitScanModes()
        {
            if (_scanModes == null)
                _scanModes = _webServiceConsumer.GetScanModes();
        }

        public List<ScanModesInfo> GetScanModes()
        {
            InitScanModes();
            return _scanModes;
        }

        public void StartScan(bool measureTilt, bool angularCalibration, bool distanceCalibration, ScanMode scanMode, bool doPanorama, string projectName)
        {
            // The configuration is stored on the device first; StartScan then sends the same
            // object with the start request.
            var cfgInfo = ApplyScanConfiguration(measureTilt, angularCalibration, distanceCalibration, scanMode, doPanorama, projectName);
            _webServiceConsumer.StartScan(cfgInfo);
        }

        /// <summary>
        /// Builds the device configuration from the stored fields. Auto exposure off always gives
        /// exposure mode off; with auto exposure on, white balance modes 1 to 3 give outdoor and
        /// any other mode gives indoor, e.g. auto on with mode_2 gives outdoor.
        /// </summary>
        private ScanConfigurationInfo CreateScanConfiguration()
        {
            var expoMode = ColorAutoExpoMode.off;
            if (_autoExposure)
                switch (_whiteBalance)
                {
                    case WhiteBalanceMode.mode_1:
                    case WhiteBalanceMode.mode_2:
                    case WhiteBalanceMode.mode_3:
                        expoMode = ColorAutoExpoMode.outdoor;
                        break;
                    default:
                        expoMode = ColorAutoExpoMode.indoor;
                        break;
                }

            // Maps the mosaic setting to its position count, e.g. _12_Pos_30Pics gives 12; an enum
            // value not listed here throws.
            int mozaicNumberOfImages;
            switch (_numberOfImages)
            {
                case NumberOfMosaicImages._8_Pos_20Pics:
                    mozaicNumberOfImages = 8;
                    break;
                case NumberOfMosaicImages._12_Pos_30Pics:
                    mozaicNumberOfImages = 12;
                    break;
                case NumberOfMosaicImages._6Pos_15Pics:
                    mozaicNumberOfImages = 6;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Fixed exposure time sent with every configuration regardless of the exposure mode.
            var exposureTime = 200000;

            var cfgInfo = XSeriesWebServiceConsumer.CreateScanConfigurationInfo(_scanMode, _doPanorama, _measureTilt,
                _angularCalibration, _distanceCalibration, expoMode, _whiteBalance, mozaicNumberOfImages, exposureTime,
                _projectName);

            return cfgInfo;
        }

        /// <summary>
        /// Stores all arguments in fields before building, so CreateScanConfiguration and later
        /// SetImagingSettings calls see the new values; the built configuration is sent to the
        /// device and returned.
        /// </summary>
        public ScanConfigurationInfo ApplyScanConfiguration(bool measureTilt, bool angularCalibration, bool distanceCalibration, ScanMode scanMode, bool doPanorama, string projectName)
        {
            _measureTilt = measureTilt;
            _angularCalibration = angularCalibration;
            _distanceCalibration = distanceCalibration;
            _scanMode = scanMode;
            _doPanorama = doPanorama;
            _projectName = projectName;

            if (string.IsNullOrEmpty(_projectName))
                _projectName = DefaultProjectName;

            var cfgInfo = CreateScanConfiguration();
            // On devices flagged as old firmware the project name is sent separately before the
            // configuration.
            if (_oldFirmware)
                _webServiceConsumer.SetProjectInfo(new ProjectInfo { ProjectName = _projectName });
            _webServiceConsumer.SetScanConfigurationInfo(cfgInfo);

            return cfgInfo;
        }

        public void SuspendScan()
        {
            if (_currentTask != null)
                _webServiceConsumer.SuspendTask(_currentTask.Id);
        }

        public void ResumeScan()
        {
            if (_currentTask != null)
                _webServiceConsumer.ResumeTask(_currentTask.Id);
        }

        public void StopScan()
        {
            if (_currentTask != null)
                _webServiceConsumer.StopTask(_currentTask.Id);
        }

        /// <summary>
        /// Without a configuration from the device this yields scan mode STD_L1, panorama on and an
        /// empty project name; panorama counts as on for any colour mode other than OFF.
        /// </summary>
        public void GetScanParameter(out string projectName, out bool doPanorama, out ScanMode scanMode)
        {
            var cfgInfo = _webServiceConsumer.GetScanConfigurationInfo();
            scanMode = cfgInfo?.ScanMode ?? ScanMode.STD_L1;
            doPanorama = cfgInfo != null ? cfgInfo.ColorMode != ColorMode.OFF : true;
            projectName = cfgInfo?.ProjectName ?? "";

            // A non-empty project name from the project info overrides the configuration's name
            // and marks the device as old firmware for later ApplyScanConfiguration calls.
            var projectInfo = _webServiceConsumer.GetProjectInfo();
            if (projectInfo != null && !string.IsNullOrEmpty(projectInfo.ProjectName))
            {
                projectName = projectInfo.ProjectName;
                _oldFirmware = true;
            }
        }

        public ScanTaskInfo UpdateCurrentTask()
        {
            _currentTask = _webServiceConsumer.GetCurrentTask();
            return _currentTask;
        }

        /// <summary>
        /// Changing imaging settings resends the full scan configuration built from the stored scan
        /// fields.
        /// </summary>
        public void SetImagingSettings(bool exposureMode, WhiteBalanceMode mode, NumberOfMosaicImages number)
        {
            _autoExposure = exposureMode;
            _whiteBalance = mode;
            _numberOfImages = number;
            ApplyScanConfiguration(_measureTilt, _angularCalibration, _distanceCalibration, _scanMode, _doPanorama, _projectName);
        }

        public void GetImagingSettings(out bool exposureMode, out WhiteBalanceMode mode,
            out NumberOfMosaicImages number)
        {
            exposureMode = _autoExposure;
            mode = _whiteBalance;
            number = _numberOfImages;
        }

        /// <summary>
        /// Returns 60, 90 or 120 for 6, 8 or 12 mosaic positions, and 0 for any other value.
        /// </summary>
        public int GetCurrentPanoramaTime()
        {
            switch (_numberOfImages)
            {
                case NumberOfMosaicImages._6Pos_15Pics:
                    return 60;
                case NumberOfMosaicImages._8_Pos_20Pics:
                    return 90;
                case NumberOfMosaicImages._12_Pos_30Pics:
                    return 120;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Reads the device configuration back into the imaging fields; a missing configuration
        /// leaves them unchanged. Position counts 8 and 12 map to their settings and every other
        /// count falls back to 6 positions, e.g. a count of 10 gives _6Pos_15Pics.
        /// </summary>
        public void UpdateVisionParameter()
        {
            var cfgInfo = _webServiceConsumer.GetScanConfigurationInfo();
            if (cfgInfo == null) return;
            _numberOfImages = NumberOfMosaicImages._6Pos_15Pics;
            switch (cfgInfo.ColorNbPosition)
            {
                case 8:
                    _numberOfImages = NumberOfMosaicImages._8_Pos_20Pics;
                    break;
                case 12:
                    _numberOfImages = NumberOfMosaicImages._12_Pos_30Pics;
                    break;
            }

            // Auto exposure counts as on for every exposure mode except off.
            _autoExposure = cfgInfo.ColorAutoExpositionMode != ColorAutoExpoMode.off;
            _whiteBalance = cfgInfo.WhiteBalanceMode;
        }

        /// <summary>
        /// Returns false and keeps the previous snapshot when the device gives no status.
        /// </summary>
        public bool UpdateStatusInfo()
        {
            var statusInfo = _webServiceConsumer.GetStatusInfo();
            if (statusInfo == null)
                return false;
            _statusInfo = statusInfo;
            return true;
        }

        /// <summary>
        /// The getters from here on read the cached snapshot only, and those using the
        /// null-conditional operator fall back to 0, null, NaN, false or a default enum when no
        /// snapshot exists.
        /// </summary>
        public int GetBatteryLevel()
        {
            return _statusInfo?.BatteryLevel ?? 0;
        }

        public PositionInfo GetImuData()
        {
            return _statusInfo?.ImuData;
        }

        public int? GetTaskID()
        {
            return _statusInfo?.CurrentTaskID;
        }

        public ulong SdCardFreeSpace()
        {
            return _statusInfo != null ? (ulong) _statusInfo.StorageInfo.AvailableSize : 0;
        }

        public ulong TotalSize()
        {
            var storageInfo = _statusInfo.StorageInfo;
            return storageInfo != null ? (ulong) storageInfo.TotalSize : 0;
        }

        public FileSystem FileSystem()
        {
            return _statusInfo.StorageInfo?.Filesystem ?? Data.FileSystem.undefined;
        }

        public bool StorageIsPresent()
        {
            return _statusInfo.StorageInfo?.IsPresent ?? false;
        }

        /// <summary>
        /// True only when the storage reports IsReadOnly as false; missing storage info gives
        /// false.
        /// </summary>
        public bool StorageIsWritable()
        {
            return _statusInfo.StorageInfo?.IsReadOnly == false;
        }

        /// <summary>
        /// Returns whether hardware info is available, fetching it only while nothing is cached.
        /// </summary>
        public bool InitHardwareInfo()
        {
            if (_hardwareInfo == null)
                _hardwareInfo = _webServiceConsumer.GetHardwareInfo();
            return _hardwareInfo != null;
        }

        public string GetFirmware()
        {
            InitHardwareInfo();
            return _hardwareInfo.PackageVersion;
        }

        public string GetInstrumentName()
        {
            InitHardwareInfo();
            return _hardwareInfo.InstrumentName;
        }

        public string GetSerialNumber()
        {
            InitHardwareInfo();
            return _hardwareInfo.InstrumentSerialNumber;
        }

        public DateTime GetWarrantyDate()
        {
            InitHardwareInfo();
            return DateTime.Now;
        }


        public double MaximumJoystickSpeed()
        {
            return 0.9424777960769379;
        }

        /// <summary>
        /// Each speed is scaled by the maximum and then halved, so passing MaximumJoystickSpeed()
        /// for both axes sends 0.5 and 0.5.
        /// </summary>
        public void StartJoystick(double speedHa, double speedVa)
        {
            var s1 = speedHa / MaximumJoystickSpeed() / 2;
            var s2 = speedVa / MaximumJoystickSpeed() / 2;

            _webServiceConsumer.StartJoystick(s1, s2);
        }

        /// <summary>
        /// Clamps the vertical angle into the range of its face: values below π use the face 1
        /// limits, π and above use the face 2 limits, e.g. va = 0 becomes 0.0012.
        /// </summary>
        public void TurnTo(double ha, double va)
        {
            if (va < Math.PI)
            {
                if (va < _instrumentLimits.PositionLimitVerticalAngleF1Min) va = _instrumentLimits.PositionLimitVerticalAngleF1Min;
                if (va > _instrumentLimits.PositionLimitVerticalAngleF1Max) va = _instrumentLimits.PositionLimitVerticalAngleF1Max;
            }
            else
            {
                if (va < _instrumentLimits.PositionLimitVerticalAngleF2Min) va = _instrumentLimits.PositionLimitVerticalAngleF2Min;
                if (va > _instrumentLimits.PositionLimitVerticalAngleF2Max) va = _instrumentLimits.PositionLimitVerticalAngleF2Max;
            }

            // The laser is switched off before turning when it was on, and its previous state is
            // passed along with the turn request.
            var laserActive = _webServiceConsumer.GetLaserActive();
            if (laserActive)
                _webServiceConsumer.SetLaserActive(false);

            _webServiceConsumer.TurnTo(ha, va, laserActive);
        }

        public void StopServo()
        {
            _webServiceConsumer.StopServo();
        }

        public void SetLaserActive(bool active)
        {
            _webServiceConsumer.SetLaserActive(active);
        }

        public bool GetLaserActive()
        {
            return _webServiceConsumer.GetLaserActive();
        }

        public List<ScanInfo> ReadFileList()
        {
            return _webServiceConsumer.ReadFileList();
        }

        /// <summary>
        /// Set scan status to 'DownloadFinished'. Has to be called after successfully downloading a file.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="id">id of the scan / pano</param>
        public void MarkFileAsDownloaded(string fileName, int id)
        {
            if (fileName.Contains("tzf"))
                _webServiceConsumer.MarkScanFileAsDownloaded(id);

            if (fileName.Contains("tcf"))
                _webServiceConsumer.MarkPanoramaFileAsDownloaded(id);
        }

        public ImageInfo ReadPanoramaFile(int imageId)
        {
            return _webServiceConsumer.ReadPanoramaFile(imageId);
        }

        public void DownloadFile(string path, string file, CancellationToken token, Action<int> progressCallback)
        {
            _webServiceConsumer.GetFile(path, file, token, progressCallback);
        }

        public void DownloadThumbnail(int id, string path)
        {
            _webServiceConsumer.ReadThumbnailFile(id, path);
        }

        public void DeleteScanFile(int id)
        {
            _webServiceConsumer.DeleteScanFile(id);
        }

        public void DeletePanoramaFile(int id)
        {
            _webServiceConsumer.DeletePanoramaFile(id);
        }

        public void DeleteError(int id)
        {
            _webServiceConsumer.DeleteError(id);
        }

        public void DeleteProjectFolder()
        {
            _webServiceConsumer.RunStorageCommand(StorageRequestType.erase);
        }

        public bool CheckWifiInterface()
        {
            return _webServiceConsumer.GetWifiInfo() != null;
        }

        /// <summary>
        /// True when the device gives no Wi-Fi info or when its info carries a Wi-Fi band.
        /// </summary>
        public bool CheckWifiInterfaceRestriction()
        {
            var info = _webServiceConsumer.GetWifiInfo();
            return info == null || info.WifiBand != null;
        }

        /// <summary>
        /// Values come from the cached status snapshot, not from a fresh request, so
        /// UpdateStatusInfo must run first to see current settings.
        /// </summary>
        public void GetWifiInfo(out string ssid, out int channel, out int currentChannel, out string key,
            out SecurityMode securityMode, out string regionCode, out WifiBand wifiBand,
            out bool indoorOnly, out bool useDf60S)
        {
            var info = _statusInfo?.WifiConfiguration;
            ssid = info?.SSID;
            channel = info?.Channel ?? 0;
            key = info?.Key;
            securityMode = info?.SecurityMode ?? SecurityMode.open;
            regionCode = info?.RegionCode;
            wifiBand = info?.WifiBand ?? WifiBand.only_2_4_GHz;
            indoorOnly = info?.IndoorOnly ?? false;
            currentChannel = info?.CurrentChannel ?? 0;
            useDf60S = info?.UseDFS60s ?? false;
        }

        public void SetWifiInfo(string ssid, int channel, string key, SecurityMode securityMode, string regionCode,
            WifiBand wifiBand, bool indoorOnly, bool useDf60S)
        {
            var wifiInfo = new WifiInfo
            {
                Channel = channel,
                Key = key,
                SSID = ssid,
                SecurityMode = securityMode,
                RegionCode = regionCode,
                WifiBand = wifiBand,
                IndoorOnly = indoorOnly,
                UseDFS60s = useDf60S
            };

            _webServiceConsumer.SetWifiInfo(wifiInfo);
        }

        /// <summary>
        /// Without pointing info both angles are NaN and the laser state is false.
        /// </summary>
        public void GetIdleAngles(out double ha, out double va, out bool laserState)
        {
            var info = _webServiceConsumer.GetPointingInfo();
            if (info == null)
            {
                ha = double.NaN;
                va = double.NaN;
                laserState = false;
                return;
            }

            ha = info.HA;
            va = info.VA;
            laserState = info.LaserEnabled;
        }

        /// <summary>
        /// Counts whole multiples of π in the vertical angle: an even count means face 1, e.g. VA
        /// 1.0 gives 0 and true, VA 4.0 gives 1 and false.
        /// </summary>
        public bool IsInstrumentOnFace1()
        {
            var pointInfo = _webServiceConsumer.GetPointingInfo();
            var value = (int) (pointInfo.VA / Math.PI);
            return value % 2 == 0;
        }

        /// <summary>
        /// Turns the horizontal angle by π and mirrors the vertical angle around 2π, e.g. VA 1.0
        /// becomes about 5.283, which TurnTo then clamps within the face 2 limits.
        /// </summary>
        public void ChangeFace()
        {
            var info = _webServiceConsumer.GetPointingInfo();
            var ha = info.HA + Math.PI;
            var va = 2 * Math.PI - info.VA;
            TurnTo(ha, va);
        }

        /// <summary>
        /// Returns 0 on success, 1001 when the device starts no task, 3 when CancelMeasurement
        /// stopped the wait and 1002 for any other failed wait; device errors thrown during the
        /// wait propagate to the caller.
        /// </summary>
        public int Measure(double ha, double va, out MeasurementInfo measurementInfo)
        {
            measurementInfo = null;
            _cancelMeasurement = false;

            try
            {
                // The id of the newest measurement before starting lets CheckMeasurement recognise
                // the new result by a larger id.
                var lastMeasId = GetLastMeasurementId();

                var task = _webServiceConsumer.StartMeasurement(new PointingInfo { HA = ha, VA = va });
                if (task == null)
                {
                    _debugLog("Failed to measure angles and distance.", "", null);
                    return 1001;
                }

                if (!WaitForMeasurement(lastMeasId, task.Id, out measurementInfo))
                {
                    return _cancelMeasurement ? 3 : 1002;
                }
            }
            finally
            {
                // Runs on every exit, including exceptions: waits one second and turns the head
                // back to the requested angles.
                Task.Delay(1000).Wait();

                // rotate back
                TurnTo(ha, va);
            }

            return 0;
        }

        public void CancelMeasurement()
        {
            _cancelMeasurement = true;
        }

        /// <summary>
        /// Gives -1 when the device has no measurement yet, so any real id counts as new.
        /// </summary>
        private int GetLastMeasurementId()
        {
            var lastMeasInfo = _webServiceConsumer.GetLastMeasurement();
            return lastMeasInfo?.Id ?? -1;
        }


        /// <summary>
        /// Each pass checks device errors first, then cancellation, waits a second and looks for a
        /// new measurement. After a stop is sent, results are no longer checked and the loop ends
        /// only through the task counter or the pass limit, so Measure reports cancellation.
        /// </summary>
        private bool WaitForMeasurement(int lastMeasId, int taskId, out MeasurementInfo measurementInfo)
        {
            var stopCommand = false;
            measurementInfo = null;

            var notFoundCounter = 0;

            for (var k = 0; k < 200; k++) // 200s timeout
            {
                var error = GetLastError();
                if (error != null)
                    throw error;

                if (_cancelMeasurement && !stopCommand)
                {
                    _webServiceConsumer.StopTask(taskId);
                    stopCommand = true;
                }


                // wait 1 s
                Task.Delay(1000).Wait();


                if (!stopCommand && CheckMeasurement(lastMeasId, out measurementInfo))
                    return true;

                // The counter counts polls whose current task differs from ours and is never
                // reset, so the wait gives up on the 11th such poll, about 11 s after the task
                // ends; polls without a status do not count.
                var statusInfo = _webServiceConsumer.GetStatusInfo();
                if (statusInfo != null && statusInfo.CurrentTaskID != taskId)
                {
                    notFoundCounter++;
                    if (notFoundCounter > 10) // 10s timeout
                        return false;
                }
            }

            return false;
        }

        private bool CheckMeasurement(int lastMeasId, out MeasurementInfo measurementInfo)
        {
            measurementInfo = _webServiceConsumer.GetLastMeasurement();
            if (measurementInfo == null) return false;

            // A result counts only when its id exceeds the one recorded before the start, e.g.
            // last id 5 and reply id 6 gives true.
            if (measurementInfo.Id > lastMeasId)
                return true;

            return false;
        }

        /// <summary>
        /// Only the last entry of the device's error list is mapped. NoError and any type not
        /// listed yield null; general errors become an SsiException with type and description, and
        /// each SD-card error sets a different single flag of InternalStorageException.
        /// </summary>
        public SsiException GetLastError()
        {
            SsiException exception = null;
            var info = _webServiceConsumer.GetErrorInfo()?.LastOrDefault();
            if (info != null)
            {
                switch (info.Type)
                {
                    case ErrorType.NoError:
                        break;
                    case ErrorType.LevelingError:
                    case ErrorType.FieldCalibrationError:
                    case ErrorType.ScanningError:
                    case ErrorType.MozaicError:
                    case ErrorType.MozaicDarkEnvironmentError:
                    case ErrorType.FileError:
                    case ErrorType.InstrumentMovedDuringScan:
                    case ErrorType.InstrumentMovedDuringImage:
                    case ErrorType.BatteryLow:
                    case ErrorType.InternalCommunicationError:
                        exception = new SsiException(info.Type + ": " + info.Description);
                        break;
                    case ErrorType.SDCardMissing:
                        exception = new Brimeto.Ssi.Interfaces.InternalStorageException(true, false, false, false);
                        break;
                    case ErrorType.SDCardNotSupported:
                        exception = new Brimeto.Ssi.Interfaces.InternalStorageException(false, false, true, false);
                        break;
                    case ErrorType.SDCardReadOnly:
                        exception = new Brimeto.Ssi.Interfaces.InternalStorageException(false, true, false, false);
                        break;
                    case ErrorType.SDCardFull:
                        exception = new Brimeto.Ssi.Interfaces.InternalStorageException(false, false, false, true);
                        break;
                }
            }

            // When an error was mapped, error 0 is deleted on the device; a failure there is
            // swallowed so the mapped exception is still returned.
            if (exception != null)
            {
                try
                {
                    DeleteError(0);
                }
                catch
                {
                }
            }

            return exception;
        }

        public bool CheckTiltInterface()
        {
            return _webServiceConsumer.GetLevelingInfo() != null;
        }

        /// <summary>
        /// Reads tilt from the cached status snapshot; without leveling data both angles are NaN
        /// and the state is none.
        /// </summary>
        public void GetTilt(out double trunnion, out double sighting, out LevelingStatus state)
        {
            var levelingInfo = _statusInfo?.Leveling;
            trunnion = levelingInfo?.Trunnion ?? double.NaN;
            sighting = levelingInfo?.Sighting ?? double.NaN;
            state = levelingInfo?.LevelingStatus ?? LevelingStatus.none;
        }

        public TaskInfo CalibrateTilt()
        {
            return _webServiceConsumer.MeasureLevel();
        }

        /// <summary>
        /// Calibrates with the scan mode stored by the last ApplyScanConfiguration call.
        /// </summary>
        public TaskInfo FieldCalibration()
        {
            return _webServiceConsumer.FieldCalibration(_scanMode);
        }

        /// <summary>
        /// A missing calibration info or missing IsRequired value is treated as calibration
        /// required.
        /// </summary>
        public bool CalibrateRequired()
        {
            var calibrationRequired = _webServiceConsumer?.GetCalibrationInfo()?.IsRequired;

            return calibrationRequired == null || calibrationRequired.GetValueOrDefault();
        }

        public void CancelTiltCalibration(int id)
        {
            _webServiceConsumer.StopTask(id);
        }

        public bool GetCompensator()
        {
            // True only when the cached leveling data reports the compensator as on.
            return _statusInfo?.Leveling?.CompensatorStatus == Status.on;
        }

        public void EnableCompensator(bool enable)
        {
            _webServiceConsumer.EnableCompensator(enable);
        }
    }
}

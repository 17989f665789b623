/*
 * Connects to an instrument over TCP, either by cable or by Wifi, and keeps the connection alive
 * with a background polling loop. The loop raises angle, tilt and position events and passes
 * laser, scan, task and battery changes to the interface objects. Connect sets the instrument's
 * link and does a first status read. Only after that are the interface objects built, the state
 * set to Connected and the loop started. RollBack undoes these steps in reverse order. The polling
 * loop writes _lastTask and the caller's thread reads it in CheckSensorBusy. The remaining helpers
 * match entries in the instrument's scan list to file names and build file descriptions with their
 * preview and panorama companions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Tilt;


namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// Main class which handles the complete communication with the XSeries firmware.
    /// </summary>
    internal sealed class XSeriesSensorImpl : SensorBase
    {
        /// <summary>
        /// Default host that CreateConnectionParameter puts into the Wifi connection parameter.
        /// </summary>
        private const string IPWifi = "192.168.43.1";
        /// <summary>
        /// Default host that CreateConnectionParameter puts into the cable (TcpIp) connection
        /// parameter.
        /// </summary>
        private const string IPUsb = "192.168.42.1";
        /// <summary>
        /// Both default connection parameters use this same port.
        /// </summary>
        private const int Port = 34567;
        /// <summary>
        /// InitInterfaces fills this list and RollBack clears it. GetInterface and
        /// ListSupportedInterfaceTypes read it, and GetInterfaceInternal returns the first entry of
        /// a matching type, so the order in which entries are added matters.
        /// </summary>
        private readonly List<ISsiInterface> _interfaces = new List<ISsiInterface>();

        /// <summary>
        /// Created once for each sensor. Each Connect sets its link and each RollBack calls its
        /// Cleanup.
        /// </summary>
        public XSeriesInstrument Instrument { get; }

        /// <summary>
        /// Typed references to entries of _interfaces, so the polling loop and RollBack can call
        /// specific members. _ssiPower, _ssiTilt, _ssiCalibration and _ssiTiltCompensator are
        /// created only when a capability check passes, which is why every use goes through ?.
        /// </summary>
        private SsiPower _ssiPower;
        private SsiScanner _ssiScanner;
        private SsiTargets _ssiTargets;
        private SsiInstrumentFiles _ssiInstrumentFiles;
        private SsiIdleAngles _ssiIdleAngles;
        private SsiServo _ssiServo;
        private SsiJoystick _ssiJoystick;
        private SsiFace _ssiFace;
        private SsiMeasurement _ssiMeasurement;
        private SsiInternalMotionSensor _ssiMotion;
        private SsiTilt _ssiTilt;
        private SsiCalibration _ssiCalibration;
        private SsiTiltCompensator _ssiTiltCompensator;
        private Task _cmdThread;
        /// <summary>
        /// The loop checks this flag once per iteration. Clearing it ends the loop only after the
        /// current iteration finishes.
        /// </summary>
        private volatile bool _cmdThreadRunning;
        /// <summary>
        /// The loop signals this event just before it exits. StopCmdThread waits on it, so a stop
        /// can block for a full iteration, including its 500 ms or 1000 ms pauses.
        /// </summary>
        private readonly AutoResetEvent _areCmdThreadTerminated = new AutoResetEvent(false);
        /// <summary>
        /// The task seen in the last successful poll, or null when no task runs (task id -1). The
        /// loop compares against it to detect task changes, and CheckSensorBusy reads it.
        /// </summary>
        private ScanTaskInfo _lastTask;

        /// <summary>
        /// These events are raised on the polling loop's thread, not on the thread that called
        /// Connect.
        /// </summary>
        public event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;
        public event EventHandler<TiltChangedEventArgs> TiltChanged;
        public event EventHandler<PositionInfo> PositionChanged;

        public XSeriesSensorImpl(XSeriesDriver xSeriesDriver)
        {
            Logger = new Logger(xSeriesDriver.LicenseName);
            // The instrument writes its log messages through this sensor's InfoLog.
            Instrument = new XSeriesInstrument((s, s1, arg3) => InfoLog(s, s1, arg3));
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void StartCmdThread()
        {
            // The flag is set here, before the loop starts, so a second call sees true and a
            // stop made before the loop starts still waits for it.
            if (!_cmdThreadRunning)
            {
                _cmdThreadRunning = true;
                // LongRunning asks the scheduler for a dedicated thread, because this loop runs
                // for the whole connection.
                _cmdThread = Task.Factory.StartNew(CmdWorkThread, TaskCreationOptions.LongRunning);
            }
        }

        private void StopCmdThread()
        {
            // Returns at once when the loop isn't running, for example on a CancelConnect before
            // any successful Connect.
            if(_cmdThreadRunning)
            {
                _cmdThreadRunning = false;
                _areCmdThreadTerminated.WaitOne();
            }
        }

        /// <summary>
        /// One polling iteration reads the status, updates the connection state, raises events and
        /// then tracks the current task. Every step that can throw is inside the try block, so an
        /// error ends only the current iteration and never the loop.
        /// </summary>
        private void CmdWorkThread()
        {
            // Nothing ever sets this event, so each WaitOne(n) simply pauses for n milliseconds.
            var waitEvent = new ManualResetEvent(false);
            while (_cmdThreadRunning)
            {
                // Only one command at a time can be executed by the instrument. Contrary to the description in the GDF the full check 
                // does not include the instrument busy state.
                if (Instrument.CheckInstrumentBusyState())
                {
                    // While the instrument is busy, the loop pauses 500 ms and then still polls in
                    // the same iteration.
                    waitEvent.WaitOne(500);
                }

                try
                {
                    // A status read that fails moves Connected to LinkDown, and a later successful
                    // read moves LinkDown back to Connected. Other states such as Connecting or
                    // Disconnecting are left unchanged.
                    if (Instrument.UpdateStatusInfo())
                    {
                        if (ConnectionState == ConnectionState.LinkDown)
                        {
                            // instrument now reachable again
                            ConnectionState = ConnectionState.Connected;
                        }
                    }
                    else
                    {
                        if (ConnectionState == ConnectionState.Connected)
                        {
                            // instrument is no longer reachable
                            ConnectionState = ConnectionState.LinkDown;
                        }

                        // Waits 1 s before the next attempt and skips the rest of the iteration,
                        // so no events are raised without fresh status.
                        waitEvent.WaitOne(1000);
                        continue;
                    }

                    Instrument.GetIdleAngles(out var horAngle, out var verAngle, out var laserIsOn);

                    var angles = new SphericalAngles(horAngle, verAngle);
                    IdleAnglesChanged?.Invoke(this, new IdleAnglesEventArgs(angles));

                    // handle target configuration change
                    _ssiTargets?.HandleLaserChange(laserIsOn);

                    // handle tilt change
                    if (TiltChanged != null)
                    {
                        // The tilt is read only when someone subscribes to TiltChanged. Without a
                        // tilt interface the event arguments carry a null tilt.
                        var tilt = _ssiTilt?.GetTilt();
                        TiltChanged?.Invoke(this, new TiltChangedEventArgs(tilt));
                    }

                    var currentTaskId = Instrument.GetTaskID();
                    // An unknown task id skips the rest of this iteration, including the position
                    // and battery updates.
                    if (currentTaskId.HasValue == false)
                    {
                        continue;
                    }

                    ScanTaskInfo currentTask = null;
                    // Id -1 means no task is running, so currentTask stays null. If the running
                    // task can't be read, the iteration is skipped and _lastTask keeps its old
                    // value.
                    if (currentTaskId.Value != -1)
                    {
                        var task = Instrument.UpdateCurrentTask();
                        if (task == null)
                        {
                            continue;
                        }
                        currentTask = task;
                    }

                    // handle scan state change              
                    _ssiScanner?.HandleScanStateChange(currentTask);

                    // handle task change
                    if (Equals(_lastTask, currentTask) == false || _lastTask != null && currentTask == null)
                    {
                        var lastTask = _lastTask;
                        // _lastTask is updated before the handler runs, so CheckSensorBusy sees
                        // the new task while the handler is running.
                        _lastTask = currentTask;
                        _ssiScanner?.HandleTaskChange(lastTask, currentTask);
                    }

                    PositionChanged?.Invoke(this, Instrument.GetImuData());
                    
                    // Only sensors that reported a nonzero battery level at connect have
                    // _ssiPower, so only they get battery events.
                    _ssiPower?.FireTSBatteryEvent(Instrument.GetBatteryLevel());
                }
                catch (Exception ex)
                {
                    // The error is logged and the next iteration starts straight away.
                    ErrorLog(Logger.GetMethodName(), ex, "");
                }
            }
            
            // Lets StopCmdThread return.
            _areCmdThreadTerminated.Set();
        }

        /// <summary>
        /// Rebuilds the interface list from scratch for each connect. The optional entries depend
        /// on the instrument's capability checks.
        /// </summary>
        private void InitInterfaces()
        {
            _interfaces.Clear();

            // An error already recorded on the instrument is thrown before any interface is built,
            // which leaves the list empty.
            var exception = Instrument.GetLastError();
            if (exception != null)
            {
                throw exception;
            }

            if (Instrument.InitHardwareInfo())
            {
                _interfaces.Add(new SsiSensorProperties(this));
            }

            if (Instrument.CheckWifiInterface())
            {
                _interfaces.Add(new SsiWifiConfiguration(this));
            }

            _ssiInstrumentFiles = new SsiInstrumentFiles(this);
            _interfaces.Add(_ssiInstrumentFiles);

            // A battery level of 0 is treated as having no battery, so no power interface is
            // offered.
            if (Instrument.GetBatteryLevel() != 0)
            {
                _ssiPower = new SsiPower(this);
                _interfaces.Add(_ssiPower);
            }

            _ssiTargets = new SsiTargets(this);
            _interfaces.Add(_ssiTargets);

            _ssiScanner = new SsiScanner(this);
            _interfaces.Add(_ssiScanner);

            _ssiMeasurement = new SsiMeasurement(this);
            _interfaces.Add(_ssiMeasurement);

            _interfaces.Add(new SsiVision(this));

            _ssiIdleAngles = new SsiIdleAngles(this);
            _interfaces.Add(_ssiIdleAngles);

            if (Instrument.CheckTiltInterface())
            {
                _ssiTilt = new SsiTilt(this);
                _interfaces.Add(_ssiTilt);
            }

            _ssiServo = new SsiServo(this);
            _interfaces.Add(_ssiServo);

            _ssiJoystick = new SsiJoystick(this);
            _interfaces.Add(_ssiJoystick);

            _ssiFace = new SsiFace(this);
            _interfaces.Add(_ssiFace);

            _ssiMotion = new SsiInternalMotionSensor(this);
            _interfaces.Add(_ssiMotion);

            // Calibration and tilt compensation are offered only on instruments that have the tilt
            // interface.
            if (Instrument.CheckTiltInterface())
            {
                _ssiCalibration = new SsiCalibration(this);
                _interfaces.Add(_ssiCalibration);

                _ssiTiltCompensator = new SsiTiltCompensator(this);
                _interfaces.Add(_ssiTiltCompensator);
            }
        }

        private T GetInterfaceInternal<T>() where T : ISsiInterface
        {
            // Returns default(T) when no entry matches, which is null for the interface types.
            return _interfaces.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Gets an interface of type T defined in the Ssi Interfaces.
        /// </summary>
        /// <returns>If a corresponding interface is available, the interface i returned as defined in the Ssi Interfaces, otherwise null.</returns>
        public override T GetInterface<T>()
        {
            // Throws NotConnectedException unless the state is Connected or Disconnecting.
            CheckConnection();
            return GetInterfaceInternal<T>();
        }

        /// <summary>
        /// Lists the interfaces supported by the device.
        /// </summary>
        /// <returns>Interfaces supported by the device.</returns>
        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            // No connection check is made here. The projection is lazy, so it shows the list as it
            // is when the caller enumerates it, which is empty after a disconnect.
            return _interfaces.Select(x => x.InterfaceType);
        }

        /// <inheritdoc/>
        protected override Logger Logger { get; }

        /// <summary>
        /// Logs a information on error messages, and if necessary, rethrows the exception.
        /// This method covers the needs of XSeriesInstrument class.
        /// </summary>
        /// <param name="tag">Contextual tag for logging.</param>
        /// <param name="ex">Exception to log.</param>
        /// <param name="format">Additional description of the error.</param>
        /// <param name="args">Optional arguments to the format string.</param>
        public void LogAndThrowException(string tag, Exception ex, string format = "", params object[] args)
        {
            // Unwraps one level only, taking the first inner exception. For example, a failed
            // Task.Wait that wraps an SsiException is then handled as that SsiException.
            if (ex is AggregateException)
            {
                ex = ex.InnerException;
            }

            if (ex is SsiException)
            {
                base.LogAndThrowException(tag, ex, format, args);
            }
            else if (ex is NotSupportedException)
            {
                // Only a NotSupportedException is translated, into an
                // OperationNotSupportedException with the same message. Every other exception is
                // passed on unchanged.
                base.LogAndThrowException(tag, new OperationNotSupportedException(ex.Message), format, args);
            }
            else
            {
                base.LogAndThrowException(tag, ex, format, args);
            }
        }


        /// <summary>
        /// Lists the possible disconnect modes which can be used by the device.
        /// </summary>
        /// <returns>Disconnect modes supported by the device.</returns>
        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            yield return DisconnectMode.ReleaseLink;
        }

        /// <summary>
        /// Lists the connection types supported by the sensor interface.
        /// </summary>
        /// <returns>Connection types supported by the device.</returns>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            yield return ConnectionType.TcpIp;
            yield return ConnectionType.TcpIpWifi;
        }

        /// <summary>
        /// Lists the connection parameters supported by the sensor interface for a given connection type.
        /// </summary>
        /// <param name="connectionType">A connection type which is returned by the ListConnectionTypes method.</param>
        /// <returns>Connection parameters that are relevant for the handling of connections of this type.</returns>
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            // Each connection type has exactly one parameter type. Any other connection type gives
            // an empty sequence.
            if (connectionType == ConnectionType.TcpIp)
            {
                yield return ConnectionParameterType.IPSettings;
            }
            else if (connectionType == ConnectionType.TcpIpWifi)
            {
                yield return ConnectionParameterType.WifiSettings;
            }
        }

        /// <summary>
        /// Creates an interface object implementing the IConnectionParameter interface by id.
        /// Default implementations are provided for all predefined connection parameters.
        /// </summary>
        /// <param name="connectionParameterType">A connection parameter type that is listed by the ListSupportedConnectionParameterTypes method.</param>
        /// <returns>An object that encapsulates the connection parameter.</returns>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            // Builds defaults with the cable host for IPSettings and the Wifi host for
            // WifiSettings, both on the same port. Any other parameter type throws
            // NotSupportedException.
            switch (connectionParameterType)
            {
                case ConnectionParameterType.IPSettings:
                    return new ConnectionParameterIPSettings
                    {
                        Host = IPUsb,
                        Port = Port
                    };
                case ConnectionParameterType.WifiSettings:
                    return new ConnectionParameterWifiSettings
                    {
                        Host = IPWifi,
                        Port = Port
                    };

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Connects to an XSeries instrument.
        /// </summary>
        public override void Connect(ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException();
            }

            // Only the Connected state is rejected, so a call while LinkDown or Connecting goes
            // ahead.
            if (ConnectionState == ConnectionState.Connected)
            {
                throw new AlreadyConnectedException("Instrument is already connected.");
            }

            ConnectionState = ConnectionState.Connecting;

            string host;
            int port;
            // Host and port come from the parameter that matches the chosen connection type, which
            // is either the IP settings or the Wifi settings.
            switch (connectionSettings.ConnectionType)
            {
                case ConnectionType.TcpIp:
                    var ipSettings = connectionSettings.GetParameter<IConnectionParameterIPSettings>();
                    host = ipSettings.Host;
                    port = ipSettings.Port;
                    break;
                case ConnectionType.TcpIpWifi:
                    var wifiSettings = connectionSettings.GetParameter<IConnectionParameterWifiSettings>();
                    host = wifiSettings.Host;
                    port = wifiSettings.Port;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            
            // The link must be set before the first status read below, which uses it.
            Instrument.SetLinkLayer(host, port);

            // The first status read doubles as a reachability test. On success the interfaces are
            // built before the state becomes Connected and before the loop starts, because the
            // loop uses the typed fields.
            if (Instrument.UpdateStatusInfo())
            {
                InitInterfaces();
                ConnectionState = ConnectionState.Connected;
                StartCmdThread();
            }
            else
            {
                // The state is reset to Disconnected before the ConnectionException (code 0) goes
                // through LogAndThrowException.
                ConnectionState = ConnectionState.Disconnected;
                LogAndThrowException(Logger.GetMethodName(), new ConnectionException("Not Connected", 0), "");
            }
        }

        /// <summary>
        /// Cancels an ongoing connection process.
        /// </summary>
        public override void CancelConnect()
        {
            // Unlike Disconnect, this path skips the Disconnecting state.
            RollBack(false);
        }

        /// <summary>
        /// Disconnects from an XSeries instrument with the ReleaseLink mode.
        /// </summary>
        public override void Disconnect()
        {
            Disconnect(DisconnectMode.ReleaseLink);
        }

        /// <summary>
        /// Disconnects from an XSeries instrument with the selected power mode.
        /// <param name="disconnectMode">Mode to use during disconnect.</param>
        /// </summary>
        public override void Disconnect(DisconnectMode disconnectMode)
        {
            // Both Disconnect overloads end here with the Disconnecting step. ReleaseLink is the
            // only mode listed as supported.
            RollBack(true);
        }

        /// <summary>
        /// The loop is stopped first, so it no longer polls or calls the interface objects while
        /// they are cancelled and cleared. The instrument is cleaned up last, and the state always
        /// ends at Disconnected.
        /// </summary>
        private void RollBack(bool disconnect)
        {
            StopCmdThread();

            if (disconnect)
            {
                // CheckConnection still accepts Disconnecting, so connection-checked members keep
                // working while the teardown runs.
                ConnectionState = ConnectionState.Disconnecting;
            }

            _ssiServo?.CancelTurnTo();
            _ssiMeasurement?.CancelMeasure();
            _interfaces?.Clear();

            Instrument.Cleanup();
            ConnectionState = ConnectionState.Disconnected;
        }

        internal void CheckConnection()
        {
            // Connecting, LinkDown and Disconnected all fail the check, so interfaces can't be
            // fetched while the link is down.
            if (ConnectionState != ConnectionState.Connected && ConnectionState != ConnectionState.Disconnecting)
            {
                LogAndThrowException(Logger.GetMethodName(), new NotConnectedException("No Connection"), "");
            }
        }

        /// <summary>
        /// Prüft, ob die SD-Karte verfügbar ist
        /// </summary>
        /// <param name="forceWritable">Flag, der nur die Präsenz der Karte testet
        /// (auch in einer anderen Schreibschutz-Stellung)</param>
        internal void CheckSDCard(bool forceWritable = false)
        {
            // Refreshes the status so the storage checks below use current values. The return
            // value is ignored.
            Instrument.UpdateStatusInfo();

            var storageNotPresent = !Instrument.StorageIsPresent();
            // forceWritable = true suppresses both the write-protection check and the free-space
            // check. Presence and file system are still checked.
            var storageNotWriteable = !(Instrument.StorageIsWritable() || (forceWritable));
            var storageNotSupported = Instrument.FileSystem() == FileSystem.notSupported || Instrument.FileSystem() == FileSystem.undefined;
            // 128 * 1024 * 1024 = 134,217,728 bytes (128 MiB). Any smaller free space fails when
            // forceWritable is false.
            var storageNoSpace = !forceWritable && Instrument.SdCardFreeSpace() < 128 * 1024 * 1024;

            if (storageNotPresent || storageNotWriteable || storageNotSupported || storageNoSpace)
            {
                // All four flags are passed, so the exception reports every failing condition at
                // once.
                var ex = new InternalStorageException(storageNotPresent, storageNotWriteable,
                    storageNotSupported, storageNoSpace);
                LogAndThrowException(Logger.GetMethodName(), ex, "");
            }
        }

        public void CheckSensorBusy(bool setInstrumentBusy = false)
        {
            // A task seen by the polling loop with a real id counts as busy unless it is paused.
            // _lastTask comes from the last successful poll, so it can lag the instrument by one
            // polling iteration.
            if (_lastTask != null && _lastTask.Id != -1 && _lastTask.State != InternalState.paused)
            {
                LogAndThrowException(Logger.GetMethodName(), new SensorBusyException(), "");
            }

            // setInstrumentBusy is passed unchanged to the instrument's own busy check.
            if (Instrument.InstrumentIsBusy(setInstrumentBusy))
            {
                LogAndThrowException(Logger.GetMethodName(), new SensorBusyException(), "");
            }
        }

        public void ReleaseInstrumentBusy()
        {
            Instrument.ReleaseInstrumentBusy();
        }

        internal ImageInfo FindImageInfoFromTask(string fileName)
        {
            var scanInfoFromTask = FindScanInfoFromTask(fileName);

            // The panorama image is looked up through the ImageId of the matching scan-list entry.
            return Instrument.ReadPanoramaFile(scanInfoFromTask.ImageId);
        }

        internal ScanInfo FindScanInfoFromTask(string fileName)
        {
            var scanFileName = fileName;
            // Strips the extension at the last dot, for example "scan1.tzf" becomes "scan1".
            var index = scanFileName.LastIndexOf(".", StringComparison.Ordinal);
            if (index != -1)
            {
                scanFileName = scanFileName.Substring(0, index);
            }
            // The name must match the entry's name without extension, and the last matching entry
            // wins.
            var scanListFilter = Instrument.ReadFileList().FindLast(si => IsScanFileName(si.Tzf.File, scanFileName));
            return scanListFilter;
        }

        /// <summary>
        /// Compares the entry's path without its extension to the wanted name. For
        /// "data/scan1.tzf", both "scan1" and "data/scan1" match, but "can1" doesn't, because the
        /// match needs a whole name after the slash.
        /// </summary>
        private static bool IsScanFileName(string tzfFile, string scanFileName)
        {
            var index = tzfFile.LastIndexOf(".", StringComparison.Ordinal);
            var baseName = index != -1 ? tzfFile.Substring(0, index) : tzfFile;
            return baseName == scanFileName || baseName.EndsWith("/" + scanFileName, StringComparison.Ordinal);
        }

        private XSeriesFileInfo XSeriesFileInfoFromImageInfo(ImageInfo panoramaFileInfo)
        {
            // An entry with no file name gives no file description.
            if (string.IsNullOrEmpty(panoramaFileInfo.File))
            {
                return null;
            }

            // For example, "data/p1.jpg" gives FilePath "data" and FileName "p1.jpg".
            SplitFileAndPathName(panoramaFileInfo.File, out var fileName, out var filePath, out var extension);

            var xSeriesFileInfo = new XSeriesFileInfo
            {
                FilePath = filePath,
                FileName = fileName + '.' + extension,
                Size = (uint)panoramaFileInfo.FileSize,
                Id = panoramaFileInfo.Id,
                Known = panoramaFileInfo.Downloaded                
            };
            return xSeriesFileInfo;
        }

        private XSeriesFileInfo XSeriesFileInfoFromScanInfo(ScanInfo instrFileInfo)
        {
            if (instrFileInfo == null)
            {
                return null;
            }

            // A scan entry without a tzf file name gives no file description, so
            // ReadFileListInternal skips that entry's scan and preview files.
            if (string.IsNullOrEmpty(instrFileInfo.Tzf.File)) 
            {
                return null;
            }

            SplitFileAndPathName(instrFileInfo.Tzf.File, out var fileName, out var filePath, out var extension);
            
            var xSeriesFileInfo = new XSeriesFileInfo
            {
                FilePath = filePath,
                FileName = fileName + '.' + extension,
                Size = (uint)instrFileInfo.Tzf.FileSize,
                Id = instrFileInfo.Tzf.Id,
                Known = instrFileInfo.Tzf.Downloaded
            };
            return xSeriesFileInfo;
        }

        /// <summary>
        /// Describes the preview image that goes with a scan file. It keeps the path, Id and Known
        /// flag and swaps the extension for ".jpg", so "scan1.tzf" becomes "scan1.jpg". The size is
        /// a fixed value.
        /// </summary>
        internal XSeriesFileInfo XSeriesFileInfoForPreview(XSeriesFileInfo scanFile)
        {
            var fileName = scanFile.FileName;
            var filePath = scanFile.FilePath;
            var index = fileName.LastIndexOf(".", StringComparison.Ordinal);
            if (index != -1)
            {
                fileName = fileName.Substring(0, index);
            }
            return new XSeriesFileInfo()
            {
                FilePath = filePath,
                FileName = fileName + ".jpg",
                Size = 27648,
                Id = scanFile.Id,
                Known = scanFile.Known
            };
        }

        /// <summary>
        /// Splits at the last "/" into path and name, then splits the extension off at the last "."
        /// of the name only, so dots in folder names are ignored. For example, "a/b/c.tzf" gives
        /// path "a/b", name "c" and extension "tzf". A bare "c" gives path "", name "c" and
        /// extension "".
        /// </summary>
        private static void SplitFileAndPathName(string fullPath, out string fileName, out string filePath, out string extension)
        {
            var index = fullPath.LastIndexOf("/", StringComparison.Ordinal);
            if (index == -1)
            {
                fileName = fullPath;
                filePath = "";
            }
            else
            {
                filePath = fullPath.Substring(0, index);
                fileName = fullPath.Substring(index + 1, fullPath.Length - index - 1);
            }
            extension = "";
            index = fileName.LastIndexOf(".", StringComparison.Ordinal);
            if (index != -1)
            {
                extension = fileName.Substring(index + 1, fileName.Length - index - 1);
                fileName = fileName.Substring(0, index);
            }
        }

        public XSeriesFileInfo CreateFileFromTask(ScanTaskInfo lastTask)
        {
            // A null task, or any task type other than scan or image, gives null.
            switch (lastTask?.TaskType)
            {
                case TaskType.scan:
                {
                    var scanInfoFromTask = FindScanInfoFromTask(lastTask.File);
                    return XSeriesFileInfoFromScanInfo(scanInfoFromTask);
                }
                case TaskType.image:
                {
                    var panoramaFileInfo = FindImageInfoFromTask(lastTask.File);
                    return XSeriesFileInfoFromImageInfo(panoramaFileInfo);
                }
            }
            return null;
        }

        /// <summary>
        /// Each scan-list entry yields up to three files: the scan, its preview, and the panorama
        /// image when that image's color mode isn't OFF. An array is returned, so callers get a
        /// snapshot of the list.
        /// </summary>
        internal IEnumerable<XSeriesFileInfo> ReadFileListInternal()
        {
            var scanFileList = Instrument.ReadFileList();
            var xSeriesFileInfoList = new List<XSeriesFileInfo>();
            foreach (var si in scanFileList)
            {
                var scanFileInfo = XSeriesFileInfoFromScanInfo(si);
                if (scanFileInfo != null)
                {
                    xSeriesFileInfoList.Add(scanFileInfo);
                }

                var previewFileInfo = scanFileInfo != null ? XSeriesFileInfoForPreview(scanFileInfo) : null;
                if (previewFileInfo != null)
                {
                    xSeriesFileInfoList.Add(previewFileInfo);
                }

                // The panorama lookup runs for every entry, even one whose scan file produced no
                // description.
                var panoramaFileInfo = Instrument.ReadPanoramaFile(si.ImageId);
                if (panoramaFileInfo != null && panoramaFileInfo.ColorMode != ColorMode.OFF)
                {
                    var xSeriesFileInfo = XSeriesFileInfoFromImageInfo(panoramaFileInfo);
                    if (xSeriesFileInfo != null)
                    {
                        xSeriesFileInfoList.Add(xSeriesFileInfo);
                    }
                }
            }
            return xSeriesFileInfoList.ToArray();
        }

        /// <summary>
        /// Polls every 500 ms in two phases, and both phases stop early once the state leaves
        /// Connected.
        /// </summary>
        public void WaitForTask(int taskInfoId)
        {
            // Wait initially for the started task to become the current task. The status is read
            // afresh, as the instrument runs the task from its start: no current task then means
            // it has already ended.
            Instrument.UpdateStatusInfo();
            // Phase one waits until the task becomes current. It also ends if no task is running
            // (-1), and an unknown (null) id keeps it waiting.
            while (taskInfoId != Instrument.GetTaskID() && Instrument.GetTaskID() != -1 && ConnectionState == ConnectionState.Connected)
            {
                Task.Delay(500).Wait();
            }

            // Wait until the task is no longer the current task
            while (taskInfoId == Instrument.GetTaskID() && ConnectionState == ConnectionState.Connected)
            {
                Task.Delay(500).Wait();
            }
        }
    }
}

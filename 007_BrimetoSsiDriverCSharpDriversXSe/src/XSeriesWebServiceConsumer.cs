/*
 * Wraps a device's REST API and FTP share behind blocking methods that read and change its status,
 * scans, tasks, laser pointer, images, Wi-Fi, storage and calibration. Each public method builds a
 * payload and calls a generic GET, POST, PUT or DELETE helper. The helper looks up the endpoint in
 * a per-verb table keyed by a CLR type, formats it with an optional id, sends JSON over one shared
 * HttpClient and deserializes the reply. Non-success status codes are turned into typed
 * exceptions. Host and port are instance state set by SetLinkLayer and read on every request, and
 * scan files are fetched separately over FTP from the same host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FluentFTP;
using Newtonsoft.Json;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    using Data;

    /// <summary>
    /// One instance owns one HttpClient and one current host/port pair, so every request after
    /// SetLinkLayer goes to the new address.
    /// </summary>
    internal class XSeriesWebServiceConsumer
    {
        /// <summary>
        /// Created once and reused for every request; the 5-second timeout and the 256000-byte
        /// response buffer limit apply to every buffered body, including thumbnails, since GetAsync
        /// reads the full body by default.
        /// </summary>
        private readonly HttpClient _client;
        /// <summary>
        /// Called with a category ("WebService"), a composite format string and its arguments,
        /// before and after each HTTP call.
        /// </summary>
        private readonly Action<string, string, object[]> _debugLog;

        /// <summary>
        /// These defaults are used until SetLinkLayer replaces them.
        /// </summary>
        private string _ip = "localhost";
        private string _port = "34567";

        private const int RequestTimeoutSeconds = 5;
        private const string FtpUser = "<ftp-user>";
        private const string FtpPassword = "<ftp-password>";

        public XSeriesWebServiceConsumer(Action<string, string, object[]> debugLog)
        {
            _debugLog = debugLog;
            _client = new HttpClient()
            {
                MaxResponseContentBufferSize = 256000,
                Timeout = TimeSpan.FromSeconds(RequestTimeoutSeconds)
            };
        }

        /// <summary>
        /// URIs are rebuilt on each call, so no reconnect is needed; the port is kept as text only
        /// to feed string.Format.
        /// </summary>
        public void SetLinkLayer(string host, int port)
        {
            _ip = host;
            _port = port.ToString();
        }

        private const string RestUrlFormat = "http://{0}:{1}/api/v1/{2}";

        private Uri GetMethodUri(string method)
        {
            return new Uri(string.Format(RestUrlFormat, _ip, _port, method));
        }

        /// <summary>
        /// GET endpoints keyed by the response type T, so the caller picks the endpoint through the
        /// type argument. An array type and its element type can map to a list path and an item
        /// path, e.g. MeasurementInfo[] to the measurement list and MeasurementInfo to
        /// "laser-pointer/measurements/{0}".
        /// </summary>
        private static readonly Dictionary<Type, string> GetRequestTypeUriMapping = new Dictionary<Type, string>
        {
            { typeof(HardwareInfo), "hardware"},
            { typeof(HardwareStorageInfo), "hardware/storage"},
            { typeof(LogsInfo), "logs"},
            { typeof(PositionInfo), "position"},
            { typeof(ScanInfo[]), "scans"},
            { typeof(ScanInfo), "scans"},
            { typeof(ScanConfigurationInfo), "scans/configuration"},
            { typeof(ScanModesInfo[]), "scans/modes"},
            { typeof(StatusInfo), "status"},
            { typeof(WifiInfo), "wifi"},
            { typeof(ScanTaskInfo[]), "tasks" },
            { typeof(ImageInfo[]), "images" },
            { typeof(ImageInfo), "images/{0}" },
            { typeof(ErrorInfo[]), "errors" },
            { typeof(LaserInfo), "laser-pointer/state" },
            { typeof(MeasurementInfo[]), "laser-pointer/measurements" },
            { typeof(MeasurementInfo), "laser-pointer/measurements/{0}" },
            { typeof(PointingInfo), "laser-pointer/position" },
            { typeof(Thumbnail), "tzfs/{0}/thumbnail" },
            { typeof(ProjectInfo), "user-data" },
            { typeof(LevelingInfo), "hardware/leveling" },
            { typeof(CalibrationInfo), "hardware/calibration" }
        };

        /// <summary>
        /// Blocks on the async call; .Result wraps failures in AggregateException, so the inner
        /// exception is rethrown to give callers the real exception type.
        /// </summary>
        private T GetRequest<T>(string parameter = "") where T : class
        {
            try
            {
                return GetRequestAsync<T>(parameter).Result;
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                throw;
            }
        }

        private async Task<T> GetRequestAsync<T>(string parameter = "") where T : class
        {
            // A type missing from the table throws before any network traffic, outside the try
            // below, so this is the one GET failure that reaches callers.
            if (!GetRequestTypeUriMapping.TryGetValue(typeof(T), out var method))
            {
                throw new NotSupportedException($"Type {typeof(T)} has no matching request method.");
            }

            // string.Format ignores extra arguments, so "status" stays "status"; for "images/{0}"
            // with parameter "12" the path becomes "images/12", and with an empty parameter it
            // becomes "images/".
            var uri = GetMethodUri(string.Format(method, string.IsNullOrEmpty(parameter) ? "" : parameter));
            try
            {
                _debugLog("WebService", "get request:{0}", new object[] { uri.AbsoluteUri });
                using (var response = await _client.GetAsync(uri).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        // LogAndThrow always throws; in this method the exception is caught by the
                        // catch below.
                        LogAndThrow(response, "get");
                    }

                    var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    _debugLog("WebService", "get result:{0}", new object[] { content });
                    return JsonConvert.DeserializeObject<T>(content);
                }
            }
            catch
            {
                // Any failure here (timeout, non-success status, bad JSON) yields null, so
                // GET-based getters return null or their fallback instead of throwing.
                return default(T);
            }
        }

        /// <summary>
        /// POST endpoints are keyed by the payload type TU, not the response type; e.g. posting a
        /// ScanConfigurationInfo starts a scan at "scans".
        /// </summary>
        private static readonly Dictionary<Type, string> PostRequestTypeUriMapping = new Dictionary<Type, string>
        {
            { typeof(ScanConfigurationInfo), "scans" },
            { typeof(ScanTaskInfo), "tasks" },
            { typeof(PointingInfo), "laser-pointer/measurements" },
        };

        private T PostRequest<T, TU>(TU payload, string parameter = "") where T : class where TU : class
        {
            try
            {
                // Same unwrapping as GetRequest so callers see the inner exception rather than
                // AggregateException.
                return PostRequestAsync<T, TU>(payload).Result;
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                throw;
            }
        }

        /// <summary>
        /// Unlike GET, there is no catch here, so status-code exceptions from LogAndThrow and
        /// timeouts reach the caller through the sync wrapper.
        /// </summary>
        private async Task<T> PostRequestAsync<T, TU>(TU payload, string parameter = "") where T : class where TU : class
        {
            if (!PostRequestTypeUriMapping.TryGetValue(typeof(TU), out var method))
            {
                throw new NotSupportedException($"Type {typeof(TU)} has no matching request method.");
            }

            var uri = GetMethodUri(string.Format(method, string.IsNullOrEmpty(parameter) ? "" : parameter));
            // Serialized with Newtonsoft defaults; a null payload becomes the JSON literal null.
            var content = JsonConvert.SerializeObject(payload);
            _debugLog("WebService", "post request:{0};{1}", new object[] { uri, content });
            var stringContent = new StringContent(content, Encoding.UTF8, "application/json");
            using (var response = await _client.PostAsync(uri, stringContent).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    LogAndThrow(response, "post");
                }

                var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                _debugLog("WebService", "post result:{0}", new object[] { responseContent });
                return JsonConvert.DeserializeObject<T>(responseContent);
            }
        }

        /// <summary>
        /// PUT endpoints keyed by payload type TU. Several types here reach paths that do not match
        /// their names: TaskInfo goes to "hardware/leveling" (MeasureLevel) and ScanModesInfo to
        /// "hardware/calibration" (FieldCalibration).
        /// </summary>
        private static readonly Dictionary<Type, string> PutRequestTypeUriMapping = new Dictionary<Type, string>
        {
            { typeof(JoystickMoveRequest), "laser-pointer/joystick" },
            { typeof(PointingInfo), "laser-pointer/position" },
            { typeof(ScanTaskInfo), "tasks/{0}" },
            { typeof(ScanConfigurationInfo), "scans/configuration" },
            { typeof(LaserInfo), "laser-pointer/state" },
            { typeof(WifiInfo), "wifi" },
            { typeof(StorageRequest), "hardware/storage" },
            { typeof(ProjectInfo), "user-data" },
            { typeof(TaskInfo), "hardware/leveling" },
            { typeof(ScanModesInfo), "hardware/calibration" },
            { typeof(ScanInfo.TzfInfo), "tzfs/{0}/" },
            { typeof(ImageInfo), "images/{0}" },
            { typeof(LevelingInfo), "Compensatormagic" }
        };

        private T PutRequest<T, TU>(TU payload, string parameter = "") where T : class where TU : class
        {
            try
            {
                // Passes the parameter through, so "{0}" entries such as "tasks/{0}" get the id.
                return PutRequestAsync<T, TU>(payload, parameter).Result;
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                throw;
            }
        }

        private async Task<T> PutRequestAsync<T, TU>(TU payload, string parameter = "") where T : class
            where TU : class
        {
            if (!PutRequestTypeUriMapping.TryGetValue(typeof(TU), out var method))
            {
                throw new NotSupportedException($"Type {typeof(TU)} has no matching request method.");
            }

            var uri = GetMethodUri(string.Format(method, string.IsNullOrEmpty(parameter) ? "" : parameter));
            var content = JsonConvert.SerializeObject(payload);
            _debugLog("WebService", "put request:{0};{1}", new object[] { uri, content });
            var stringContent = new StringContent(content, Encoding.UTF8, "application/json");
            try
            {
                using (var response = await _client.PutAsync(uri, stringContent).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        LogAndThrow(response, "put");
                    }

                    var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    _debugLog("WebService", "put result:{0}", new object[] { responseContent });
                    return JsonConvert.DeserializeObject<T>(responseContent);
                }
            }
            catch (OperationCanceledException)
            {
                // An HttpClient timeout surfaces as TaskCanceledException, a subclass of
                // OperationCanceledException, so a PUT exceeding 5 seconds becomes
                // OperationTimeoutException. Status-code exceptions pass through unchanged.
                throw new OperationTimeoutException("");
            }
        }

        /// <summary>
        /// DELETE endpoints keyed by T: TaskInfo deletes "tasks/{id}" (StopTask), while
        /// ScanTaskInfo deletes "scans/{id}" (DeleteScanFile).
        /// </summary>
        private static readonly Dictionary<Type, string> DeleteRequestTypeUriMapping = new Dictionary<Type, string>
        {
            { typeof(ImageInfo), "images/{0}" },
            { typeof(TaskInfo),  "tasks/{0}" },
            { typeof(ScanTaskInfo),  "scans/{0}" },
            { typeof(ErrorInfo), "errors/{0}" }
        };

        private void PostDelete<T>(string parameter = "") where T : class
        {
            try
            {
                PostDeleteAsync<T>(parameter).Wait();
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    // A cancelled delete, which includes an HttpClient timeout, returns as if it
                    // succeeded; every other inner exception is rethrown.
                    if (e.InnerException is TaskCanceledException)
                    {
                        return;
                    }
                    throw e.InnerException;
                }
                throw;
            }
        }

        private async Task PostDeleteAsync<T>(string parameter = "") where T : class
        {
            if (!DeleteRequestTypeUriMapping.TryGetValue(typeof(T), out var method))
            {
                throw new NotSupportedException($"Type {typeof(T)} has no matching request method.");
            }
            var uri = GetMethodUri(string.Format(method, string.IsNullOrEmpty(parameter) ? "" : parameter));
            _debugLog("WebService", "delete request:{0}", new object[] { uri });

            using (var response = await _client.DeleteAsync(uri).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    LogAndThrow(response, "delete");
                }

                // The body is read only to log it; the method returns nothing.
                var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                _debugLog("WebService", "delete result:{0}", new object[] { responseContent });
            }
        }

        private void GetImage<T>(string parameter, string path) where T : class
        {
            try
            {
                GetImageAsync<T>(parameter, path).Wait();
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                throw;
            }
        }

        /// <summary>
        /// Shares the GET table with GetRequestAsync but streams the body to a file and does not
        /// swallow errors.
        /// </summary>
        private async Task GetImageAsync<T>(string parameter, string path) where T : class
        {
            if (!GetRequestTypeUriMapping.TryGetValue(typeof(T), out var method))
            {
                throw new NotSupportedException($"Type {typeof(T)} has no matching request method.");
            }

            // For a Thumbnail and id 42 the path becomes "tzfs/42/thumbnail".
            var uri = GetMethodUri(string.Format(method, string.IsNullOrEmpty(parameter) ? "" : parameter));
            _debugLog("WebService", "get request:{0}", new object[] { uri.AbsoluteUri });
            using (var response = await _client.GetAsync(uri).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        LogAndThrow(response, "get image");
                    }
                }

                var content = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
                _debugLog("WebService", "get result:{0}", new object[] { content });

                // FileMode.Create overwrites any existing file at path; a failed request throws
                // before the file is opened, so no file is created then.
                using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    content.CopyTo(fileStream);
                }
            }
        }

        /// <summary>
        /// Connects to the host from SetLinkLayer with the FTP client's default port, not the HTTP
        /// port.
        /// </summary>
        private void GetStreamFtp(string filePath, CancellationToken token, Action<int> progressCallback, string parameter = "")
        {
            try
            {
                var client = new FtpClient(_ip, FtpUser, FtpPassword);
                client.Connect();
                // The remote file is taken from the "Scandata" folder, with the parameter appended
                // as the file name. FtpLocalExists.Append continues a partial local file rather
                // than overwriting it. Progress is reported as whole percent values, cast from
                // FtpProgress.Progress.
                client.DownloadFileAsync(filePath, "Scandata//" + parameter, FtpLocalExists.Append, FtpVerify.None,
                    new Progress<FtpProgress>(progress => { progressCallback?.Invoke((int)progress.Progress); }),token).Wait(token);
            }
            catch (OperationCanceledException)
            {
                // Covers cancellation through the token, both from Wait(token) and from the
                // download itself, and rethrows it with a fixed message.
                throw new OperationCanceledException("Download file was canceled.");
            }
        }

        /// <summary>
        /// Always throws. It maps status codes to exception types, e.g. 404, 405 or 501 become
        /// NotSupportedException, 500 becomes SensorException, 400, 409 or 410 become
        /// ArgumentException, and anything else, such as 401, becomes a plain Exception.
        /// </summary>
        private void LogAndThrow(HttpResponseMessage response, string method)
        {
            _debugLog("WebService", "{0} fail reason:{1}", new object[] { method, response.ReasonPhrase });
            switch (response.StatusCode)
            {
                case HttpStatusCode.NotFound:
                case HttpStatusCode.MethodNotAllowed:
                case HttpStatusCode.NotImplemented:
                    throw new NotSupportedException("method not supported");
                case HttpStatusCode.InternalServerError:
                    throw new SensorException("method failed");
                case HttpStatusCode.BadRequest:
                case HttpStatusCode.Conflict:
                case HttpStatusCode.Gone:
                    throw new ArgumentException("method invalid");
                default:
                    throw new Exception($"{method} fail reason:{response.ReasonPhrase}");
            }
        }

        #region Setters

        /// <summary>
        /// Returns null when the GET fails, since GetRequest yields null then.
        /// </summary>
        public List<ScanModesInfo> GetScanModes()
        {
            var modes = GetRequest<ScanModesInfo[]>();
            return modes?.ToList();
        }

        public ScanConfigurationInfo GetScanConfigurationInfo()
        {
            return GetRequest<ScanConfigurationInfo>();
        }

        /// <summary>
        /// PUT to "scans/configuration"; any reply body is discarded.
        /// </summary>
        public void SetScanConfigurationInfo(ScanConfigurationInfo scanConfigurationInfo)
        {
            PutRequest<TaskInfo, ScanConfigurationInfo>(scanConfigurationInfo);
        }

        /// <summary>
        /// Builds the configuration without network access; doPanorama picks the colour mode, HDR
        /// when true and OFF when false. measureTilt feeds AutoLeveling.
        /// </summary>
        public static ScanConfigurationInfo CreateScanConfigurationInfo(ScanMode scanMode, bool doPanorama, bool measureTilt, bool angularCalibration, bool distanceCalibration,
            ColorAutoExpoMode exposureMode, WhiteBalanceMode whiteBalanceMode, int colorNbPosition, int exposureTime,string projectName)
        {
            return new ScanConfigurationInfo
            {
                AutoAngularCalibration = angularCalibration,
                AutoDistanceCalibration = distanceCalibration,
                AutoLeveling = measureTilt,
                ColorAutoExpositionMode = exposureMode,
				ColorMode = doPanorama ? ColorMode.HDR : ColorMode.OFF,
                ColorNbPosition = colorNbPosition,
                ExposureTime = exposureTime,
                ProjectName = projectName,
                ScanMode = scanMode,
                WhiteBalanceMode = whiteBalanceMode
            };
        }

        /// <summary>
        /// The configuration is PUT first and then POSTed to "scans" to start the scan; if the PUT
        /// throws, no scan is started.
        /// </summary>
        public TaskInfo StartScan(ScanConfigurationInfo scanConfigurationInfo)
        {
            SetScanConfigurationInfo(scanConfigurationInfo);
            return PostRequest<ScanTaskInfo, ScanConfigurationInfo>(scanConfigurationInfo);
        }

        /// <summary>
        /// PUTs the task back to "tasks/{id}" with state paused, e.g. id 7 targets "tasks/7";
        /// ResumeTask does the same with state running.
        /// </summary>
        public TaskInfo SuspendTask(int id)
        {
            var task = new ScanTaskInfo()
            {
                Id = id,
                State = InternalState.paused,
                TaskType = TaskType.scan
            };
            return PutRequest<ScanTaskInfo, ScanTaskInfo>(task, id.ToString());
        }

        public TaskInfo ResumeTask(int id)
        {
            var task = new ScanTaskInfo()
            {
                Id = id,
                State = InternalState.running,
                TaskType = TaskType.scan
            };
            return PutRequest<ScanTaskInfo, ScanTaskInfo>(task, id.ToString());
        }

        /// <summary>
        /// Sends DELETE to "tasks/{id}"; a timeout is silently ignored by PostDelete.
        /// </summary>
        public void StopTask(int id)
        {
            PostDelete<TaskInfo>(id.ToString());
        }

        /// <summary>
        /// Speed-mode joystick motion; the double speeds are narrowed to float and delta angles are
        /// zero since speed mode is used.
        /// </summary>
        public void StartJoystick(double hSpeed, double vSpeed)
        {
            var joystickMoveRequest = new JoystickMoveRequest
            {
                MotionType = MotionType.speed,
                HSpeed = (float)hSpeed,
                VSpeed = (float)vSpeed,
                HDeltaAngle = 0.0F,
                VDeltaAngle = 0.0F,
            };
            PutRequest<JoystickMoveRequest, JoystickMoveRequest>(joystickMoveRequest);
        }

        public void TurnTo(double hDeltaAngle, double vDeltaAngle, bool laserActive = false)
        {
            var pointInfo = new PointingInfo
            {
                HA = (float)hDeltaAngle,
                VA = (float)vDeltaAngle,
                LaserEnabled = laserActive
            };
            PutRequest<PointingInfo, PointingInfo>(pointInfo);
            // Blocks the caller for one second after the position PUT returns.
            Task.Delay(1000).Wait();
        }

        /// <summary>
        /// Stops motion by sending the joystick request with zero speeds to the same endpoint as
        /// StartJoystick.
        /// </summary>
        public void StopServo()
        {
            var joystickMoveRequest = new JoystickMoveRequest
            {
                MotionType = MotionType.speed,
                HSpeed = 0,
                VSpeed = 0,
                HDeltaAngle = 0,
                VDeltaAngle = 0
            };
            PutRequest<JoystickMoveRequest, JoystickMoveRequest>(joystickMoveRequest);
        }

        #endregion Setters

        #region Getters

        public StatusInfo GetStatusInfo()
        {
            return GetRequest<StatusInfo>();
        }

        public HardwareInfo GetHardwareInfo()
        {
            return GetRequest<HardwareInfo>();
        }

        /// <summary>
        /// Reads the task list and returns its first entry; null when the request fails or the list
        /// is empty.
        /// </summary>
        public ScanTaskInfo GetCurrentTask()
        {
            var scans = GetRequest<ScanTaskInfo[]>();
            return scans?.FirstOrDefault();
        }

        public void SetLaserActive(bool active)
        {
            var laserInfo = new LaserInfo { LaserEnabled = active };
            PutRequest<LaserInfo, LaserInfo>(laserInfo);
        }

        public bool GetLaserActive()
        {
            var laserInfo = GetRequest<LaserInfo>();
            // A failed request reads as laser off.
            return laserInfo?.LaserEnabled ?? false;
        }

        public List<ScanInfo> ReadFileList()
        {
            var scans = GetRequest<ScanInfo[]>();
            return scans?.ToList();
        }

        /// <summary>
        /// Empty PUT with only the id to "tzfs/{id}/", e.g. id 3 targets "tzfs/3/".
        /// </summary>
        public void MarkScanFileAsDownloaded(int id)
        {
            var scanInfo = new ScanInfo.TzfInfo() { Id = id };
            PutRequest<ScanInfo.TzfInfo, ScanInfo.TzfInfo>(scanInfo, id.ToString());
        }

        /// <summary>
        /// PUT to "images/{id}" with only the id set.
        /// </summary>
        public void MarkPanoramaFileAsDownloaded(int id)
        {
            var pano = new ImageInfo() { Id = id };
            PutRequest<ImageInfo, ImageInfo>(pano, id.ToString());
        }

        public ImageInfo ReadPanoramaFile(int imageId)
        {
            return GetRequest<ImageInfo>(imageId.ToString());
        }

        /// <summary>
        /// Writes the thumbnail bytes to path; HTTP errors throw, unlike the JSON getters.
        /// </summary>
        public void ReadThumbnailFile(int id, string path)
        {
            GetImage<Thumbnail>(id.ToString(), path);
        }

        /// <summary>
        /// path is the local destination and file the remote name inside the "Scandata" folder.
        /// </summary>
        public void GetFile(string path, string file, CancellationToken token, Action<int> progressCallback)
        {
            GetStreamFtp(path, token, progressCallback, file);
        }

        /// <summary>
        /// DELETE to "scans/{id}".
        /// </summary>
        public void DeleteScanFile(int id)
        {
            PostDelete<ScanTaskInfo>(id.ToString());
        }

        public void DeletePanoramaFile(int id)
        {
            PostDelete<ImageInfo>(id.ToString());
        }

        public void DeleteError(int id)
        {
            PostDelete<ErrorInfo>(id.ToString());
        }

        public WifiInfo GetWifiInfo()
        {
            return GetRequest<WifiInfo>();
        }

        public void SetWifiInfo(WifiInfo wifiInfo)
        {
            PutRequest<WifiInfo, WifiInfo>(wifiInfo);
        }

        public PointingInfo GetPointingInfo()
        {
            return GetRequest<PointingInfo>();
        }

        public MeasurementTaskRequest StartMeasurement(PointingInfo pointingInfo)
        {
            // POSTs the pointing data to "laser-pointer/measurements" and returns the deserialized
            // reply.
            return PostRequest<MeasurementTaskRequest, PointingInfo>(pointingInfo);
        }

        public MeasurementInfo GetLastMeasurement()
        {
            var result = GetRequest<MeasurementInfo[]>();
            // Takes the last entry of the measurement list; null when the list is empty or the
            // request fails.
            return result?.LastOrDefault();
        }

        public void RunStorageCommand(StorageRequestType requestType)
        {
            // Wraps the request type in a StorageRequest and PUTs it to "hardware/storage"; the
            // reply is discarded.
            PutRequest<StorageRequestInfo, StorageRequest>(new StorageRequest() { RequestType = requestType });
        }

        public IEnumerable<ErrorInfo> GetErrorInfo()
        {
            // Returns the array itself, which is null when the GET fails.
            return GetRequest<ErrorInfo[]>();
        }

        public ProjectInfo GetProjectInfo()
        {
            return GetRequest<ProjectInfo>();
        }

        public void SetProjectInfo(ProjectInfo projectInfo)
        {
            PutRequest<ProjectInfo, ProjectInfo>(projectInfo);
        }

        public LevelingInfo GetLevelingInfo()
        {
            return GetRequest<LevelingInfo>();
        }

        public CalibrationInfo GetCalibrationInfo()
        {
            return GetRequest<CalibrationInfo>();
        }

        public TaskInfo MeasureLevel()
        {
            // Sends an empty TaskInfo to "hardware/leveling" and returns the reply as TaskInfo.
            return PutRequest<TaskInfo, TaskInfo>(new TaskInfo());
        }

        public TaskInfo FieldCalibration(ScanMode scanMode)
        {
            var info = new ScanModesInfo
            {
                ScanMode = scanMode
            };
            // Only ScanMode is set; the body goes to "hardware/calibration".
            return PutRequest<TaskInfo, ScanModesInfo>(info);
        }

        public void EnableCompensator(bool enable)
        {
            var levelingInfo = new LevelingInfo
            {
                CompensatorStatus = enable ? Status.on : Status.off
            };
            // The PUT goes to the path mapped for LevelingInfo in the PUT table, which differs
            // from the "hardware/leveling" path used by GetLevelingInfo.
            PutRequest<LevelingInfo, LevelingInfo>(levelingInfo);
        }

        #endregion Getters
    }
}

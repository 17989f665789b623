/*
 * Drives a device's cameras over a request, response and event channel: it sets video parameters,
 * zoom, focus and target illumination, captures still images into a caller-supplied writer, and
 * streams live video. Streaming is a pull loop. StartStreaming starts the video, launches a
 * long-running worker and asks for a first intra frame. OnFiEvent then queues each incoming frame
 * event and signals the worker, which reassembles fragments, raises FrameCaptured and asks for the
 * next frame. A resettable gate lets capture and zoom calls hold back frame requests while they
 * talk to the device, and ResetCapture uses two flags and an event to wait for a fresh intra
 * frame. Values the device accepts are cached per camera in cameraSettings, and the live camera
 * picks the entry used by zoom, focus and quality members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;

namespace DeviceMessages
{
    internal partial class CameraController : IDisposable
    {
        #region Members

        /// <summary>
        /// Multiplier applied to a request's own DefaultTimeOut in FocusAbsolute and
        /// StepperMoveToPosition, so a request default of 5 becomes a wait of 5 × 1000 = 5000.
        /// </summary>
        protected const int DefaultTimeout = 1000;
        private readonly IXnpDeviceHandler mDeviceHandler;
        /// <summary>
        /// Shared between OnFiEvent, which enqueues frame events on the device handler's event
        /// thread, and the worker, which dequeues them; ResetCapture clears it.
        /// </summary>
        private readonly SynchronizedQueue mFrameImageProcessor;
        /// <summary>
        /// Frame number of the last frame event the worker dequeued; IssueFrame takes it modulo
        /// KeyFrameInterval to decide when to ask for an intra frame.
        /// </summary>
        public TU32 frameNumber;
        /// <summary>
        /// Sent as the id of each frame request and incremented after use, so consecutive requests
        /// carry 0, 1, 2 and so on.
        /// </summary>
        private int mIssueFrameId;
        /// <summary>
        /// Camera of the last successful StartStreaming; Zoom, the focus methods, SetJpegQuality
        /// and focus events index cameraSettings with it, and before any start it holds the enum's
        /// default value.
        /// </summary>
        private CameraId mLiveCam;
        private Task mProcessEevntsTask;
        /// <summary>
        /// Written by the caller's thread and read by the worker and the event thread; volatile so
        /// the worker loop and OnFiEvent see StopTaskWorker clearing it.
        /// </summary>
        private volatile bool mIsAlive;
        /// <summary>
        /// Collects the fragments of a multi-fragment frame; it is replaced on each fragment number
        /// 1 and stays null until the first such fragment arrives.
        /// </summary>
        private MemoryStream mMemoryStream;
        /// <summary>
        /// Signalled by OnFiEvent for each queued frame, and by StopTaskWorker to wake the worker
        /// so it notices that mIsAlive is false.
        /// </summary>
        private AutoResetEvent mDataAvailable;
        /// <summary>
        /// Acts as the gate for frame requests: while set, IssueFrame may send; PauseFrames resets
        /// it so IssueFrame blocks, and ResumeFrames sets it again. It is created signalled, so
        /// frame requests are not held back at start.
        /// </summary>
        private ManualResetEvent mDisposeWorker;
        /// <summary>
        /// Set by the worker as its last step; StopTaskWorker blocks on it so it returns only after
        /// the worker loop has ended.
        /// </summary>
        private AutoResetEvent mWorkerTaskStoped;
        /// <summary>
        /// Set by SendFrame once the intra frame asked for by ResetCapture has been delivered;
        /// ResetCapture waits on it.
        /// </summary>
        private AutoResetEvent mWaitForIntraFrameEvent;
        /// <summary>
        /// Set by ResetCapture; while true, every frame request asks for an intra frame, until
        /// SendFrame clears it.
        /// </summary>
        private bool mSendIntraFrameOnNextEvent;
        /// <summary>
        /// Set by IssueFrame once a request has gone out while a reset is pending, so SendFrame
        /// signals only for a frame completed after that request, not for one already in flight.
        /// </summary>
        private bool mIntraFrameRequested;
        /// <summary>
        /// Each frame number divisible by this value triggers an intra frame request; with the
        /// default of 30 that is frames 0, 30, 60 and so on.
        /// </summary>
        protected int KeyFrameInterval;
        internal readonly Dictionary<CameraId, CameraSettings> cameraSettings;
        protected ILogModel log;
        private bool mIsConnected;
        /// <summary>
        /// True while FlashTargetIllumination loops; SetTargetIllumination clears it and waits on
        /// mTargetIlluminationFlashingTask to end the loop.
        /// </summary>
        private bool mIsFlashing;
        private Task mTargetIlluminationFlashingTask;

        #endregion Members

        #region Constructor / Destructor

        public CameraController(IXnpDeviceHandler deviceHandler, ILogModel logModel)
        {
            frameNumber = new TU32(0);
            mDataAvailable = new AutoResetEvent(false);
            mDisposeWorker = new ManualResetEvent(true);
            mWorkerTaskStoped = new AutoResetEvent(false);
            mWaitForIntraFrameEvent = new AutoResetEvent(false);
            KeyFrameInterval = 30;
            cameraSettings = new Dictionary<CameraId, CameraSettings>();

            // Gives every defined CameraId value its own default entry, so cameraSettings[id]
            // finds an entry for any defined id.
            foreach (CameraId id in Enum.GetValues(typeof(CameraId)).Cast<CameraId>())
            {
                cameraSettings[id] = new CameraSettings();
            }

            mDeviceHandler = deviceHandler;
            mFrameImageProcessor = new SynchronizedQueue(new Queue());
            // From here on, frame and focus events reach OnFiEvent, although frame events are
            // dropped until the worker is running.
            mDeviceHandler.FiEvent += OnFiEvent;
            log = logModel;
            IsConnected = false;
        }

        /// <summary>
        /// Dispose(false) does nothing, so the finalizer neither stops the worker nor switches the
        /// illumination off; only Dispose() does that.
        /// </summary>
        ~CameraController()
        {
            Dispose(false);
        }

        #endregion Constructor / Destructor

        #region Events

        /// <summary>
        /// Occurs when the focus motor reports a new position.
        /// </summary>
        public event LogHandler LogMessageReceived;

        /// <summary>
        /// Occures for every new image that is captured.
        /// </summary>
        public event FrameHandler FrameCaptured;

        #endregion Events

        #region Properties        

        /// <summary>
        /// Indicates whether the video stream is active
        /// </summary>
        public bool IsConnected
        {
            get { return mIsConnected; }
            private set { mIsConnected = value; }
        }

        /// <summary>
        /// returns the current Camera zoom.
        /// </summary>
        public int Zoom
        {
            // Returns the cached zoom of the live camera, as set by StartStreaming and by
            // successful ZoomVideo calls; the device is not queried.
            get { return cameraSettings[mLiveCam].Zoom; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Returns the supported zoom range for the specified camera
        /// </summary>
        /// <param name="cameraId">Id of the camera to get the zoom range of</param>
        /// <param name="maxZoom">On exit this is the largest zoom supported by the camera</param>
        /// <param name="minZoom">On exit this is the smallest zoom supported by the camera</param>
        public void GetZoomLimits(CameraId cameraId, out int minZoom, out int maxZoom)
        {
            // The limits are fixed per camera: the plummet camera is pinned at 4, BundleCam spans
            // 1 to 8, the other four span 1 to 6, and any other value throws.
            switch (cameraId)
            {
                case CameraId.OverviewCamera:
                case CameraId.TeleCamera:
                case CameraId.MeasureCamera:
                case CameraId.PanoramaCamera:
                    {
                        minZoom = 1;
                        maxZoom = 6;
                        break;
                    }
                case CameraId.PlummetCamera:
                    {
                        minZoom = maxZoom = 4;
                        break;
                    }
                case CameraId.BundleCam:
                    {
                        minZoom = 1;
                        maxZoom = 8;
                        break;
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException(nameof(cameraId));
                    }
            }
        }

        /// <summary>
        /// Gets the camera instrinsic properties. Calibration data, etc.
        /// </summary>
        /// <param name="cameraId">id of camera to read</param>
        /// <param name="intrinsicCamProperties">On exit contains the properties of the specified camera- <see cref="CameraIntrinsics"/></param>
        public IRequestInfo GetIntrinsicProperties(CameraId cameraId, out CameraIntrinsics intrinsicCamProperties)
        {
            GetIntrinsicCameraPropertiesRequest request = new GetIntrinsicCameraPropertiesRequest(cameraId);

            GetIntrinsicCameraPropertiesResponse response;
            IRequestInfo request2 = mDeviceHandler.SendRequest(request, out response);

            // On failure the out value is null and the failed request info is returned, so callers
            // must check IsOk before using the properties.
            if (!request2.IsOk)
            {
                log.LogString = new LogMessage("GetIntrinsicCameraProperties_Request in Camera.ReadCameraIntrinsic failed: " + request2, LogFormat.Normal);
                intrinsicCamProperties = null;
                return request2;
            }
            intrinsicCamProperties = response.IntrinsicCamProperties;
            return request2;

        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Captures a jpeg image. Based on the params of the capture image request, an image is captured with
        /// automatically selected optimal settings or with the given exposure values.
        /// </summary>
        /// <param name="param">Capture image request parameters (<see cref="DefaultCamera"/>)</param>
        /// <param name="imageProperties">On exit contains the properties of the image (<see cref="CaptureSettings"/>)</param>
        /// <param name="fileName">On exit contains the name of the captured image</param>
        /// <param name="stream">Buffer that receives the captured image.</param>
        public IRequestInfo CaptureImageAuto(DefaultCamera param, out CaptureSettings imageProperties, out string fileName, ref BinaryWriter stream)
        {
            IRequestInfo response;
            bool flag = false;
            string text = null;
            fileName = text;
            // Frame requests are held back only while streaming is active, and flag records this
            // so ResumeFrames is called only in that case.
            if (IsConnected)
            {
                PauseFrames();
                flag = true;
            }
            // IsEnabled selects automatic exposure; otherwise the gain, duration and balance from
            // param.Exposure are sent with a zero sync time.
            if (param.IsEnabled)
            {
                CaptureImageAuto2Request request = new CaptureImageAuto2Request(param.Id);
                CaptureImageAuto2Response autoResponse;
                response = mDeviceHandler.SendRequest(request, out autoResponse);
                if (response.IsOk)
                {
                    // The transfer result replaces the capture result, so a capture whose file
                    // transfer fails reports the failure.
                    response = TransferFile(autoResponse.FileArea, autoResponse.ImageFileName, ref stream);
                    fileName = (string)autoResponse.ImageFileName;
                    imageProperties = autoResponse.ImageProperties;
                }
                else
                {
                    log.LogString = new LogMessage("CaptureImageAuto_Request in Camera.Capture failed: " + response, LogFormat.Normal);
                    // Only this failure path sets the caller's writer reference to null.
                    stream = null;
                    imageProperties = null;
                    fileName = null;
                }
            }
            else
            {
                TSyncTime pTime = new TSyncTime((TU32)0, (TU32)0);
                CaptureImageManual2Request request2 = new CaptureImageManual2Request(param.Id, pTime, (TD32)param.Exposure.Gain, (TU32)param.Exposure.Duration, param.Exposure.Balance);
                CaptureImageManual2Response manualResponse;
                response = mDeviceHandler.SendRequest(request2, out manualResponse);
                if (!response.IsOk)
                {
                    log.LogString = new LogMessage("CaptureImageManual_Request in Camera.Capture failed: " + response, LogFormat.Normal);
                    imageProperties = null;
                }
                else
                {
                    response = TransferFile(manualResponse.FileArea, manualResponse.ImageFileName, ref stream);
                    fileName = (string)manualResponse.ImageFileName;
                    imageProperties = manualResponse.ImageProperties;
                }
            }
            bool flag2 = flag;
            if (flag2)
            {
                ResumeFrames();
            }
            return response;
        }

        public IRequestInfo CaptureImage(DeviceMessages.CameraSettings param, out CaptureSettings imageProperties, out string fileName, ref BinaryWriter stream)
        {
            ExposureSettings exposureSettings;
            return CaptureImageWithExposure(param, out imageProperties, out exposureSettings, out fileName, ref stream);
        }

        public IRequestInfo CaptureImageWithExposure(DeviceMessages.CameraSettings param, out CaptureSettings imageProperties, out ExposureSettings exposureSettings, out string fileName, ref BinaryWriter stream)
        {
            // The brightness, sharpness and white balance recorded for the live camera are saved
            // here and sent again after the capture, so the values in param apply only for this
            // call. Out-of-range brightness or sharpness in param throws before any pause.
            TS16 brightness = this.cameraSettings[mLiveCam].Brightness;
            TU16 sharpness = this.cameraSettings[mLiveCam].Sharpness;
            WhiteBalanceType2 whiteBalance = this.cameraSettings[mLiveCam].WhiteBalanceType;
            // param.Filter is passed as the white balance for the capture.
            this.ChangeVideoParameters(param.Camera, param.Brightness, param.Sharpness, param.Filter);

            bool paused = false;
            IRequestInfo IRI;
            IResponseData IRD;
            if (this.IsConnected)
            {
                this.PauseFrames();
                paused = true;
            }
            IRI = null;
            // IsLocked selects the automatic capture; otherwise the manual request is filled from
            // param's Threshold, FrameRate and Balance fields.
            if (param.IsLocked)
            {
                CaptureImageAuto2Request ar_aut = new CaptureImageAuto2Request();
                ar_aut.Camera = param.Camera;
                IRI = this.mDeviceHandler.SendRequest(ar_aut, out IRD);
                if (IRI.IsOk)
                {
                    CaptureImageAuto2Response rcir = (CaptureImageAuto2Response)IRD;
                    fileName = (string)rcir.ImageFileName;
                    imageProperties = rcir.ImageProperties;
                    exposureSettings = rcir.ExposureSettings;
                    // The transfer result replaces the capture result, so the returned info
                    // reflects the file transfer.
                    IRI = this.TransferFile(rcir.FileArea, (TStringA)fileName, ref stream);
                }
                else
                {
                    this.log.LogString = new LogMessage("CaptureImageAuto2_Request in Camera.CaptureImage failed: " + IRI, LogFormat.Normal);
                    fileName = null;
                    imageProperties = null;
                    exposureSettings = null;
                }
            }
            else
            {
                CaptureImageManual2Request cm_man = new CaptureImageManual2Request();

                cm_man.Camera = param.Camera;
                cm_man.Exposure = param.Threshold;
                cm_man.Gain = param.FrameRate;
                cm_man.WhiteBalance = param.Balance;
                IRI = this.mDeviceHandler.SendRequest(cm_man, out IRD);
                // The exposure settings are built from the request values before the reply is
                // checked, and are set back to null if the request fails.
                exposureSettings = new ExposureSettings(cm_man.Exposure, cm_man.Gain, cm_man.WhiteBalance);

                if (IRI.IsOk)
                {
                    CaptureImageManual2Response manual_data = (CaptureImageManual2Response)IRD;
                    fileName = (string)manual_data.ImageFileName;
                    imageProperties = manual_data.ImageProperties;
                    IRI = this.TransferFile(manual_data.FileArea, (TStringA)fileName, ref stream);
                }
                else
                {
                    this.log.LogString = new LogMessage("CaptureImageManual2_Request in Camera.CaptureImage failed: " + IRI, LogFormat.Normal);
                    fileName = null;
                    imageProperties = null;
                    exposureSettings = null;
                }
            }
            // The saved values are sent back whether or not the capture succeeded, and this
            // happens before frame requests resume.
            this.ChangeVideoParameters(param.Camera, brightness, sharpness, whiteBalance);
            if (paused)
            {
                this.ResumeFrames();
            }

            return IRI;
        }

        /// <summary>
        /// Each change is a separate request; the results are not checked here, and only the
        /// accepted ones update cameraSettings.
        /// </summary>
        void ChangeVideoParameters(CameraId id, TS16 brightness, TU16 sharpness,
        WhiteBalanceType2 wb)
        {
            ChangeVideoBrightness(id, brightness);
            ChangeVideoSharpness(id, sharpness);
            ChangeVideoWhiteBalance(id, wb);
        }

        /// <summary>
        /// Starts the video stream of the camera and the worker that collects its frames.
        /// </summary>
        /// <param name="cameraId">Which camera to stream</param>
        /// <param name="zoom">zoom value the stream starts with</param>
        /// <returns>Result of operation</returns>
        public IRequestInfo StartStreaming(CameraId cameraId, int zoom)
        {
            StartVideo2Request request = new StartVideo2Request(cameraId, (TU32)zoom);
            StartVideo2Response response;
            IRequestInfo requestInfo = mDeviceHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                log.LogString = new LogMessage("StartVideo2_Request in Camera.StartStreaming failed: " + requestInfo, LogFormat.Normal);
                return requestInfo;
            }
            // The live camera, zoom and connection state are recorded only after the device
            // accepts the start, so a failed start leaves the earlier state unchanged.
            mLiveCam = cameraId;
            cameraSettings[cameraId].Zoom = zoom;
            IsConnected = true;
            // The worker must be alive before the first frame request, because OnFiEvent drops
            // frame events while mIsAlive is false.
            StartTaskWorker();
            // The first frame is asked as an intra frame; from then on each completed frame asks
            // for the next one.
            IssueFrame(cameraId, true);
            return requestInfo;
        }

        /// <summary>
        /// Stops the video stream of the camera.
        /// </summary>
        /// <param name="cameraId">Which camera to configure</param>
        /// <returns>Result of operation</returns>
        public IRequestInfo StopStreaming(CameraId cameraId)
        {
            // When not streaming, Ok is returned without sending any request.
            bool flag = !IsConnected;
            if (flag)
            {
                return new RequestInfo(RequestStatus.Ok);
            }
            StopVideoRequest request = new StopVideoRequest(cameraId);
            IResponseData response;
            IRequestInfo requestInfo = mDeviceHandler.SendRequest(request, out response);
            // If the device refuses the stop, the worker keeps running and IsConnected stays true.
            if (!requestInfo.IsOk)
            {
                return requestInfo;
            }
            StopTaskWorker();
            IsConnected = false;
            return requestInfo;
        }

        /// <summary>
        /// Centers the video image on the given image position with the given zoom.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <param name="zoom">zoom value from 1-8</param>
        /// <param name="column">Desired image column</param>
        /// <param name="row">Desired image row</param>
        /// <returns>Result of operation</returns>
        public IRequestInfo SetVgaCenter(CameraId id, TU32 zoom, TU16 column, TU16 row)
        {
            SetVgaCenterRequest request = new SetVgaCenterRequest(id, column, row, zoom);
            IResponseData response;
            IRequestInfo requestInfo = mDeviceHandler.SendRequest(request, out response);
            if (!requestInfo.IsOk)
            {
                log.LogString = new LogMessage("SetVgaCenter_Request: " + requestInfo, LogFormat.Normal);
            }
            return requestInfo;
        }

        /// <summary>
        /// Sets the operating mode.
        /// </summary>
        /// <param name="mode">The operating mode (<see cref="FocusMoveKind"/>).</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo SetOperatingMode(FocusMoveKind mode)
        {
            SetOperatingModeRequest request = new SetOperatingModeRequest(mode);
            SetOperatingModeResponse response;
            return mDeviceHandler.SendRequest(request, out response);
        }

        public IRequestInfo SetZoomWindow(CameraId id, double percentOfWindow, double normalizedColumnCenter, double normalizedRowCenter)
        {
            // Sends a spot-exposure request with the normalized window centre and size; the reply
            // data is discarded.
            SetSpotExposureRequest request = new SetSpotExposureRequest(id, (TD64)normalizedColumnCenter, (TD64)normalizedRowCenter, (TD64)percentOfWindow);
            IResponseData response;
            return mDeviceHandler.SendRequest(request, out response);
        }

        /// <summary>
        /// Disables the acentric zooming.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo DisableAcentricZoom(CameraId id)
        {
            DisableAcentricZoomRequest request = new DisableAcentricZoomRequest(id);
            IResponseData response;
            IRequestInfo requestInfo = mDeviceHandler.SendRequest(request, out response);
            if (requestInfo.IsOk)
            {
                log.LogString = new LogMessage("DisableAcentricZoom_Request: OK", LogFormat.Success);
            }
            else
            {
                log.LogString = new LogMessage("DisableAcentricZoom_Request: " + requestInfo, LogFormat.Normal);
            }
            return requestInfo;
        }

        /// <summary>
        /// Enables the acentric zooming.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo EnableAcentricZoom(CameraId id)
        {
            EnableAcentricZoomRequest request = new EnableAcentricZoomRequest(id);
            IResponseData response;
            IRequestInfo requestInfo = mDeviceHandler.SendRequest(request, out response);
            if (requestInfo.IsOk)
            {
                log.LogString = new LogMessage("EnableAcentricZoom_Request: OK", LogFormat.Success);
            }
            else
            {
                log.LogString = new LogMessage("EnableAcentricZoom_Request: " + requestInfo, LogFormat.Normal);
            }
            return requestInfo;
        }

        /// <summary>
        /// Sets the targetillumination to different states
        /// </summary>
        /// <param name="state">the new state <see cref="IlluminationState"/></param>
        /// <param name="isLabFlash">indicated if the instrument has a lab flash</param>
        /// <param name="frequency">the frequency in which to flash the target light</param>
        public void SetTargetIllumination(IlluminationState state, bool isLabFlash = false, int frequency = 1)
        {
            // Any running lab-flash loop is stopped and awaited before the new state applies, so
            // at most one flashing task runs at a time.
            if (mIsFlashing)
            {
                mIsFlashing = false;
                mTargetIlluminationFlashingTask.Wait();
            }

            SetTargetIlluminationRequest request = new SetTargetIlluminationRequest(state);
            // For a lab flash, the request built above is not sent; a task toggles on and off
            // instead, and a frequency of 0 becomes 1 so the half-period division in
            // FlashTargetIllumination cannot divide by zero.
            if (isLabFlash && state == IlluminationState.Flashing)
            {
                if (frequency == 0)
                {
                    frequency = 1;
                }
                mTargetIlluminationFlashingTask = new Task(() => FlashTargetIllumination(frequency));
                mTargetIlluminationFlashingTask.Start();
                return;
            }
            IResponseData responseData;
            IRequestInfo response = mDeviceHandler.SendRequest(request, out responseData);
            if (!response.IsOk)
            {
                log.LogString = new LogMessage("SetTargetIllumination_Request: " + response, LogFormat.Normal);
            }
            else
            {
                log.LogString = new LogMessage("SetTargetIllumination_Request: OK", LogFormat.Success);
            }
        }

        /// <summary>
        /// Changes the zoom of the video stream.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <param name="zoom">Desired zoom value</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo ZoomVideo(CameraId id, int zoom)
        {
            IRequestInfo result = new RequestInfo(RequestStatus.Ok);
            ZoomVideoRequest request = new ZoomVideoRequest((TU32)zoom, id);
            // Frame requests are held back around the zoom request and released afterwards even
            // when not streaming; the cached zoom changes only if the device accepts.
            PauseFrames();
            IResponseData response;
            result = mDeviceHandler.SendRequest(request, out response);
            if (!result.IsOk)
            {
                log.LogString = new LogMessage("ZoomVideo_Request in Camera.Zoom failed: " + result, LogFormat.Normal);
            }
            else
            {
                cameraSettings[id].Zoom = zoom;
            }
            ResumeFrames();
            return result;
        }


        /// <summary>
        /// Changes the brightness of a video camera.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <param name="brightness">Desired brightness setting</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo ChangeVideoBrightness(CameraId id, TS16 brightness)
        {
            // The accepted range is -10 to 10 inclusive; a value outside it throws before any
            // request is sent, leaving the device and the cache unchanged.
            if ((short)brightness < -10)
            {
                throw new ArgumentOutOfRangeException(nameof(brightness), "Brightness must be between -10 and 10");
            }
            if ((short)brightness > 10)
            {
                throw new ArgumentOutOfRangeException(nameof(brightness), "Brightness must be between -10 and 10");
            }
            ChangeVideoBrightnessRequest request = new ChangeVideoBrightnessRequest(id, brightness);
            IResponseData response;
            IRequestInfo result = mDeviceHandler.SendRequest(request, out response);
            if (result.IsOk)
            {
                // The cache reflects only values the device accepted.
                cameraSettings[id].Brightness = brightness;
            }
            else
            {
                log.LogString = new LogMessage("ChangeVideoBrightness_Request in Camera.ChangeVideoBrightness failed: " + result, LogFormat.Normal);
            }
            return result;
        }

        /// <summary>
        /// Changes the sharpness of a video camera.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <param name="sharpness">Desired sharpness setting</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo ChangeVideoSharpness(CameraId id, TU16 sharpness)
        {
            if ((ushort)sharpness < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(sharpness), "Sharpness must be between 0 and 5");
            }
            // Values above 5 throw before any request is sent, so only 0 to 5 reach the device.
            if ((ushort)sharpness > 5)
            {
                throw new ArgumentOutOfRangeException(nameof(sharpness), "Sharpness must be between 0 and 5");
            }
            ChangeVideoSharpnessRequest request = new ChangeVideoSharpnessRequest(id, sharpness);
            IResponseData response;
            IRequestInfo result = mDeviceHandler.SendRequest(request, out response);
            if (result.IsOk)
            {
                cameraSettings[id].Sharpness = sharpness;
            }
            else
            {
                log.LogString = new LogMessage("ChangeVideoSharpness_Request in Camera.ChangeVideoSharpness failed: " + result, LogFormat.Normal);
            }
            return result;
        }

        /// <summary>
        /// Changes the white balance of a video camera.
        /// </summary>
        /// <param name="id">Which camera to configure</param>
        /// <param name="whiteBalanceType">Desired white balance setting</param>
        /// <returns>Result of the operation</returns>
        public IRequestInfo ChangeVideoWhiteBalance(CameraId id, WhiteBalanceType2 whiteBalanceType)
        {
            ChangeVideoWhiteBalanceRequest request = new ChangeVideoWhiteBalanceRequest(id, whiteBalanceType);
            IResponseData response;
            IRequestInfo result = mDeviceHandler.SendRequest(request, out response);
            if (result.IsOk)
            {
                // The cache reflects only values the device accepted.
                cameraSettings[id].WhiteBalanceType = whiteBalanceType;
            }
            else
            {
                log.LogString = new LogMessage("ChangeVideoWhiteBalance_Request in Camera.ChangeVideoWhiteBalance failed: " + result, LogFormat.Normal);
            }
            return result;
        }

        /// <summary>
        /// Moves the focus to the specified absolute focus distance
        /// </summary>
        /// <param name="focusDistance">Desired focus distance</param>
        /// <returns>IRequestInfo </returns>
        public IRequestInfo FocusAbsolute(TD64 focusDistance)
        {
            FocusAbsRequest requestFocus = new FocusAbsRequest(focusDistance);
            FocusAbsResponse response;
            FocusAbsCompleteEvent focusToInfor;

            // Waits for both the response and the completion event, using the request's
            // DefaultTimeOut scaled by DefaultTimeout.
            IRequestInfo result = mDeviceHandler.SendRequestAndWaitForFiEvent(requestFocus,
                    (ushort)requestFocus.DefaultTimeOut * DefaultTimeout, out response, out focusToInfor);
            if (!result.IsOk)
            {
                log.LogString = new LogMessage("FocusAbs_Request in Camera.FocusAbs failed: " + result, LogFormat.Normal);
                return result;
            }

            // A completion event that reports a false result turns an accepted request into
            // Failed, and nothing is cached.
            if (!(bool)focusToInfor.Result)
            {
                result = new RequestInfo(RequestStatus.Failed);
                return result;
            }

            // Convert.ToInt32 rounds the reported position to the nearest integer, with midpoints
            // going to the even neighbour (12.5 gives 12, 13.5 gives 14). The result is stored
            // with the requested distance for the live camera.
            double lens = (double)focusToInfor.Position;
            if (result.IsOk)
            {
                cameraSettings[mLiveCam].MotorPosition = (TU32)Convert.ToInt32(lens);
                cameraSettings[mLiveCam].FocusDistance = focusDistance;
            }

            return result;
        }

        /// <summary>
        /// Moves the focus stepper to the specified position
        /// </summary>
        /// <param name="Pos">stepper position</param>
        /// <returns>result of operation</returns>
        public IRequestInfo StepperMoveToPosition(TU16 Pos)
        {
            StepperMoveToPosRequest requestStepper = new StepperMoveToPosRequest(Pos);
            StepperMoveToPosResponse response;
            StepperMoveComplete2Event stepperToInfo;

            IRequestInfo result = mDeviceHandler.SendRequestAndWaitForFiEvent(requestStepper,
                    (ushort)requestStepper.DefaultTimeOut * DefaultTimeout, out response, out stepperToInfo);
            if (!result.IsOk)
            {
                log.LogString = new LogMessage("StepperMoveToPos_Request in Camera.StepperMoveToPos failed: " + result, LogFormat.Normal);
                return result;
            }
            // On success, the reported stepper position is cached and the focus distance is set to
            // 0, so no requested distance is recorded for the new position.
            if ((bool)stepperToInfo.Result)
            {
                cameraSettings[mLiveCam].MotorPosition = stepperToInfo.Position;
                cameraSettings[mLiveCam].FocusDistance = (TD64)0d;
            }
            else
            {
                result = new RequestInfo(RequestStatus.Failed);
            }
            return result;
        }

        /// <summary>
        /// returns the current stepper position
        /// </summary>
        /// <param name="position">returns the stepper position</param>
        /// <returns>result of operation</returns>
        public IRequestInfo GetMotorPosition(out int position)
        {
            GetMotorPositionRequest req = new GetMotorPositionRequest();
            GetMotorPositionResponse res;
            IRequestInfo result = mDeviceHandler.SendRequest(req, out res);
            if (result.IsOk)
            {
                // On failure, position is 0, which callers cannot tell from a real position
                // without checking IsOk.
                position = ((ushort)res.Position);
            }
            else
            {
                position = 0;
                log.LogString = new LogMessage("GetMotorPosition_Request in Camera.GetCurrentStepperPosition failed: " + result, LogFormat.Normal);
            }
            return result;
        }

        /// <summary>
        /// returns the stepper limits
        /// </summary>
        /// <param name="min">minimal stepper position</param>
        /// <param name="max">maximal stepper position</param>
        /// <returns>result of operation</returns>
        public IRequestInfo GetMotorPositionLimits(out int min, out int max)
        {
            GetMotorPositionLimitsRequest request = new GetMotorPositionLimitsRequest();
            GetMotorPositionLimitsResponse response;
            IRequestInfo result = mDeviceHandler.SendRequest(request, out response);

            if (result.IsOk)
            {
                min = ((ushort)response.MinPosition);
                max = ((ushort)response.MaxPosition);
            }
            else
            {
                min = 0;
                max = 0;
                log.LogString = new LogMessage("GetMotorPositionLimits_Request in Camera.GetStepperLimits failed: " + result, LogFormat.Normal);
            }
            return result;
        }

        /// <summary>
        /// gets the current focus distance
        /// </summary>
        /// <param name="distance">current focus distance</param>
        /// <returns>result of operation</returns>
        public IRequestInfo GetFocusDistance(out double distance)
        {
            // distance stays NaN if either step fails, and the result of the first failing step is
            // returned.
            distance = double.NaN;
            int position;
            IRequestInfo result = GetMotorPosition(out position);
            if (!result.IsOk)
            {
                return result;
            }

            // The position is read fresh from the device rather than from the cache, and the
            // device converts it into a focus distance.
            GetFocusDistanceRequest request = new GetFocusDistanceRequest(new TU16((ushort)position));
            GetFocusDistanceResponse response;
            IRequestInfo result2 = mDeviceHandler.SendRequest(request, out response);
            if (!result2.IsOk)
            {
                log.LogString = new LogMessage("GetFocusDistance_Request in Camera.GetCurrentStepperDistance failed: " + result2, LogFormat.Normal);
            }
            else
            {
                distance = (double)response.FocusDistance;
            }
            return result2;
        }

        /// <summary>
        /// sets the quality
        /// </summary>
        /// <param name="quality">current quality</param>
        public void SetJpegQuality(int quality)
        {
            // Stored only for the live camera; IssueFrame sends it with each frame request for
            // that camera, so it takes effect from the next request.
            cameraSettings[mLiveCam].Quality = quality;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Only the disposing path does work: it stops the worker and waits for it, then switches
        /// the illumination off, which also ends any lab-flash loop. The FiEvent subscription
        /// remains.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.StopTaskWorker();
                this.SetTargetIllumination(IlluminationState.Off, false, 1);
            }
        }

        /// <summary>
        /// suspends the frame requests
        /// </summary>
        public void PauseFrames()
        {
            // The next IssueFrame call blocks, whether it comes from the worker or from
            // StartStreaming, until ResumeFrames. Frames already requested still arrive and are
            // delivered.
            mDisposeWorker.Reset();
        }

        /// <summary>
        /// resumes the frame requests
        /// </summary>
        public void ResumeFrames()
        {
            mDisposeWorker.Set();
        }

        /// <summary>
        /// writes text to the console
        /// </summary>
        /// <param name="text"></param>
        void WriteToConsole(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// event handler for camera events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="headFi"></param>
        /// <param name="eventData"></param>
        void OnFiEvent(object sender, FiHeader headFi, IEventData eventData)
        {
            // Runs on the device handler's event delivery; only video frames and focus completions
            // are handled, and other event types are ignored.
            TU32 position = default(TU32);
            Type type = eventData.GetType();

            if (type == typeof(VideoFrame3Event))
            {
                // Frames that arrive while the worker is stopped are dropped, not queued.
                if (!mIsAlive)
                {
                    return;
                }
                // The frame is queued before the signal; the worker drains the whole queue on each
                // wake-up, so several signals merging into one AutoResetEvent set lose no frames.
                mFrameImageProcessor.Enqueue(eventData);
                mDataAvailable.Set();
            }
            else if (type == typeof(FocusAbsCompleteEvent))
            {
                // The rounded position is cached for the live camera, whichever request started
                // the move, and is passed to LogMessageReceived as text.
                position = (TU32)Convert.ToInt32((double)((FocusAbsCompleteEvent)eventData).Position);
                cameraSettings[mLiveCam].MotorPosition = position;
                if (LogMessageReceived != null)
                {
                    LogMessageReceived(position.ToString());
                }
            }
        }

        /// <summary>
        /// starts the image transfer thread
        /// </summary>
        void StartTaskWorker()
        {
            // mIsAlive is set here, before the worker starts, so a second call sees true and a
            // stop made before the worker runs still waits for it.
            if (!mIsAlive)
            {
                mIsAlive = true;
                // LongRunning asks the scheduler for a dedicated thread, so the worker's long
                // waits do not hold a pool thread.
                mProcessEevntsTask = Task.Factory.StartNew(RunWorker, TaskCreationOptions.LongRunning);
            }
        }

        /// <summary>
        /// stops the image transfer thread
        /// </summary>
        void StopTaskWorker()
        {
            if (mIsAlive)
            {
                // The flag is cleared first, then the worker is woken so its wait returns and the
                // loop sees false; the call then blocks until the worker reports it has stopped.
                mIsAlive = false;
                mDataAvailable.Set();
                mWorkerTaskStoped.WaitOne();
            }
        }

        /// <summary>
        /// Reads an image file from the instrument.
        /// </summary>
        /// <param name="fileArea"></param>
        /// <param name="imageName"></param>
        /// <param name="image"></param>
        public IRequestInfo TransferFile(FileArea fileArea, TStringA imageName, ref BinaryWriter image)
        {
            // Any exception from the transfer becomes a Failed request info with error code 0 and
            // the exception message; the image is written into the writer passed in, and the
            // reference is not replaced.
            try
            {
                FileTransferDevice fTranfer = new FileTransferDevice(mDeviceHandler, null);
                fTranfer.ReadFileFromDevice(fileArea, (string)imageName, image);
            }
            catch (Exception ex)
            {
                return new RequestInfo(RequestStatus.Failed, new GenericError((TU8)0, (TStringA)ex.Message));
            }
            return new RequestInfo(RequestStatus.Ok);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Uses the same reassembly as ProcessorTaskMethod2 but asks for no further frames, so it
        /// only delivers frames requested elsewhere.
        /// </summary>
        private void ProcessorTaskMethod()
        {
            do
            {
                // On a 10-second timeout while streaming and alive, it simply waits again.
                bool signaled = mDataAvailable.WaitOne(10000);
                if (!signaled && (IsConnected & mIsAlive))
                {
                    continue;
                }
                if (!mIsAlive)
                {
                    break;
                }
                while (mFrameImageProcessor.Count > 0)
                {
                    VideoFrame3Event frame = (VideoFrame3Event)mFrameImageProcessor.Dequeue();
                    if (frame == null)
                    {
                        continue;
                    }
                    frameNumber = frame.FrameNumber;
                    if (frame.TotalFragments == (TU8)1)
                    {
                        SendFrame(frame.Data.Data, frame.CameraId, frame.ImgProperties, frame.MovementStatus, frame.ExposureSettings);
                        continue;
                    }
                    if (frame.FragmentNumber == (TU8)1)
                    {
                        mMemoryStream = new MemoryStream();
                    }
                    if (mMemoryStream == null)
                    {
                        continue;
                    }
                    mMemoryStream.Write(frame.Data.Data, 0, frame.Data.Length);
                    if (frame.FragmentNumber == frame.TotalFragments)
                    {
                        SendFrame(mMemoryStream.ToArray(), frame.CameraId, frame.ImgProperties, frame.MovementStatus, frame.ExposureSettings);
                    }
                }
            }
            while (mIsAlive);

            mWorkerTaskStoped.Set();
        }

        void ProcessorTaskMethod2()
        {
            do
            {
                // On a 10-second timeout while streaming, it asks for an intra frame followed by a
                // normal frame, to restart a chain of requests that has stalled.
                bool signaled = mDataAvailable.WaitOne(10000);
                if (!signaled && (IsConnected & mIsAlive))
                {
                    IssueFrame(mLiveCam, true);
                    IssueFrame(mLiveCam);
                    continue;
                }
                // A wake-up with mIsAlive false ends the loop, and frames still queued are not
                // delivered.
                if (!mIsAlive)
                {
                    break;
                }
                while (mFrameImageProcessor.Count > 0)
                {
                    // Only OnFiEvent enqueues, and it queues only VideoFrame3Event instances; a
                    // null entry is skipped.
                    VideoFrame3Event frame = (VideoFrame3Event)mFrameImageProcessor.Dequeue();
                    if (frame == null)
                    {
                        continue;
                    }
                    frameNumber = frame.FrameNumber;
                    // A single-fragment frame is delivered straight away, and the next frame is
                    // requested once subscribers return.
                    if (frame.TotalFragments == (TU8)1)
                    {
                        SendFrame(frame.Data.Data, frame.CameraId, frame.ImgProperties, frame.MovementStatus, frame.ExposureSettings);
                        IssueFrame(frame.CameraId);
                        continue;
                    }
                    // Fragment 1 starts a new buffer and discards any unfinished one; fragments
                    // that arrive before any fragment 1 are skipped because the buffer is null.
                    if (frame.FragmentNumber == (TU8)1)
                    {
                        mMemoryStream = new MemoryStream();
                    }
                    if (mMemoryStream == null)
                    {
                        continue;
                    }
                    mMemoryStream.Write(frame.Data.Data, 0, frame.Data.Length);
                    // With TotalFragments 3, fragments 1, 2 and 3 are appended and the frame is
                    // delivered on fragment 3, so each frame request produces one delivery and one
                    // follow-up request.
                    if (frame.FragmentNumber == frame.TotalFragments)
                    {
                        SendFrame(mMemoryStream.ToArray(), frame.CameraId, frame.ImgProperties, frame.MovementStatus, frame.ExposureSettings);
                        IssueFrame(frame.CameraId);
                    }
                }
            }
            while (mIsAlive);

            mWorkerTaskStoped.Set();
        }

        void IssueFrame(CameraId cameraId)
        {
            IssueFrame(cameraId, false);
        }

        void IssueFrame(CameraId cameraId, bool intraFrame)
        {
            // Blocks while PauseFrames is in effect, which also stalls the worker's request chain
            // until ResumeFrames.
            mDisposeWorker.WaitOne();
            // The quality comes from the requested camera's settings, and the request id is
            // incremented after it is taken.
            IssueVideoFrame3Event data = new IssueVideoFrame3Event((TU8)cameraSettings[cameraId].Quality, CompressionType.SequentialCompression, cameraId, (TU32)mIssueFrameId++);
            // With KeyFrameInterval 30, frame number 60 gives 0 and an intra frame; 61 gives 1 and
            // sequential compression, unless a reset is pending or the caller asked for an intra
            // frame.
            int num = (int)frameNumber % KeyFrameInterval;
            bool resetPending = mSendIntraFrameOnNextEvent;
            if (num == 0 || resetPending || intraFrame)
            {
                data.CompressionType = CompressionType.IntraFrameCompression;
            }
            // Marks that the reset request has gone out, so the next completed frame can signal
            // ResetCapture.
            if (resetPending)
            {
                mIntraFrameRequested = true;
            }

            // Send failures are swallowed; the request chain then stays idle until the worker's
            // 10-second timeout asks again.
            try
            {
                mDeviceHandler.SendEvent(data);
            }
            catch
            {
            }
        }

        /// <summary>
        /// asks for an intraframe and waits until it has arrived
        /// </summary>
        /// <param name="cameraId"></param>
        public void ResetCapture(CameraId cameraId)
        {
            // Queued frames are dropped so they are not delivered after the reset; the call blocks
            // until SendFrame signals, which happens only once streaming delivers a frame
            // completed after the next frame request.
            mFrameImageProcessor.Clear();
            mSendIntraFrameOnNextEvent = true;
            mWaitForIntraFrameEvent.WaitOne();
        }

        /// <summary>
        /// passes a complete frame to the subscribers.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cameraId"></param>
        /// <param name="imgProp"></param>
        /// <param name="movementStatus"></param>
        /// <param name="exposureSettings"></param>
        private void SendFrame(byte[] frame, CameraId cameraId, CaptureSettings imgProp, MovementStatus movementStatus, ExposureSettings exposureSettings)
        {
            int length = frame.Length;

            // Empty frames are dropped without raising FrameCaptured and without completing a
            // pending reset.
            if (length != 0)
            {
                CaptureSettings imgProp2 = imgProp;
                // The first non-empty frame after IssueFrame has requested an intra frame for
                // ResetCapture clears the flag and wakes the waiting caller.
                if (mSendIntraFrameOnNextEvent && mIntraFrameRequested)
                {
                    mIntraFrameRequested = false;
                    mSendIntraFrameOnNextEvent = false;
                    mWaitForIntraFrameEvent.Set();
                }

                FrameReceivedEventArgs e = new FrameReceivedEventArgs(cameraId, frame, imgProp2, movementStatus, exposureSettings);
                OnFrameCaptured(e);
            }
        }


        private void OnFrameCaptured(FrameReceivedEventArgs e)
        {
            // Raised on the worker thread; handlers run synchronously, so the next frame request
            // waits until they return.
            if (this.FrameCaptured != null)
            {
                this.FrameCaptured(this, e);
            }
        }

        /// <summary>
        /// Flashes the target illumination from this side until SetTargetIllumination clears
        /// mIsFlashing. Each period is spent half on and half off, so 2 flashes a second give
        /// 250 ms on and 250 ms off.
        /// </summary>
        /// <param name="frequency">flashes per second</param>
        private void FlashTargetIllumination(int frequency)
        {
            // Set inside the task, so the flag becomes true only once the task actually runs.
            mIsFlashing = true;
            // Integer division: frequency 3 gives 500 / 3 = 166 ms per half period.
            int halfPeriod = 500 / frequency;
            IlluminationState state = IlluminationState.On;
            // Starts with On, then sends the state, toggles it and sleeps on each pass; replies
            // are ignored, and the loop ends within one half period after mIsFlashing is cleared.
            while (mIsFlashing)
            {
                IResponseData responseData;
                mDeviceHandler.SendRequest(new SetTargetIlluminationRequest(state), out responseData);
                state = (state == IlluminationState.On) ? IlluminationState.Off : IlluminationState.On;
                Thread.Sleep(halfPeriod);
            }
        }

        /// <summary>
        /// runs the image transfer thread
        /// </summary>
        private void RunWorker()
        {
            // The worker runs the variant that requests the next frame after each delivery and
            // restarts the chain after a timeout.
            this.ProcessorTaskMethod2();
        }
        #endregion Private Methods

        #region Nested Types
        internal delegate void FrameHandler(object sender, FrameReceivedEventArgs e);

        /// <summary>
        /// Per-camera cache of values the device accepted or the caller set, starting at zoom 1,
        /// quality 50, and brightness, sharpness, focus distance and motor position 0.
        /// </summary>
        internal class CameraSettings
        {
            public WhiteBalanceType2 WhiteBalanceType;
            public TD64 FocusDistance = (TD64)0d;
            public int Zoom = 1;
            public TU32 MotorPosition = (TU32)0;
            public int Quality = 50;
            public TS16 Brightness = (TS16)(short)0;
            public TU16 Sharpness = (TU16)(ushort)0;

            public CameraSettings()
            {
            }
        }
        #endregion Nested Types

    }
}

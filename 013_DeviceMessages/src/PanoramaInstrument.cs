/*
 * Caches the state of a surveying instrument reached over an Xnp connection, fills that cache from
 * instrument requests, and exposes it through read-only properties. The constructor wires three
 * processing queues to their work and error handlers and sets the scan header file name.
 * ApplyDefaults seeds the cached values, and LoadCapabilities then overwrites most of them from
 * the limits response, the survey data response and the connection's capability list, so the
 * getters return defaults until that load has run. RegisterFiDevice and UnregisterFiDevice must be
 * called as a pair, and BuildStatusFlags turns the running-task list, plus optional scan and
 * tracking queries, into a FlagSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Xnp.Wrapper;

namespace DeviceMessages
{
    internal partial class PanoramaInstrument : WelvotroInstrument
    {
        private const int DefaultIndex = 0;
        /// <summary>
        /// The only place this status is checked is the ServiceRequired test in LoadCapabilities,
        /// where either the Valid or the UserCalibrated status may match it.
        /// </summary>
        private const CapabilityStatus CapabilityStatusGranted = (CapabilityStatus)2;
        private readonly InstrumentSensor sensor;
        private string currentFileName;
        private string dataFileName;
        private IXnpDeviceHandler angleRequestHandler;
        private IXnpDeviceHandler imageHandle;
        private IXnpDeviceHandler deviceHandler;
        private PointFormatType pointFormat;

        /// <summary>
        /// Holds both the defaults written by ApplyDefaults and the instrument values written by
        /// LoadCapabilities, and backs every limit, accuracy and string getter below.
        /// </summary>
        private DeviceState currentMeasurement;

        private EnvironmentData environment;
        private readonly ProcessingQueue<ScanUpdateEvent> fiQueue;

        private readonly ProcessingQueue<FrameReceivedEventArgs> pointQueue;

        private readonly ProcessingQueue<PanoramaUpdateEvent> eventQueue;

        private CameraController primaryStream;

        private CameraController secondaryStream;

        /// <summary>
        /// Subtracting ZeroCelsiusKelvin from this value gives 20.0, the Celsius temperature that
        /// ApplyDefaults writes as a literal.
        /// </summary>
        private const double ReferenceKelvin = 293.15;

        private const double ZeroCelsiusKelvin = 273.15;

        private const double StandardPressure = 1013.25;

        private bool hasCamera;
        private CaptureSettings activeSettings;
        private readonly List<int> ignoredScanIds = new List<int>();
        private readonly List<int> completedIds = new List<int>();
        /// <summary>
        /// Starts as Off, so no illumination is assumed until something assigns a different state.
        /// </summary>
        private IlluminationState currentMode = IlluminationState.Off;

        /// <summary>
        /// All three queues are created and subscribed before the constructor returns, so every
        /// queue has a work handler and an error handler attached before any item can be queued.
        /// </summary>
        public PanoramaInstrument(InstrumentSensor sensor) : base(sensor.XnpConnection)
        {
            this.sensor = sensor;
            this.fiQueue = new ProcessingQueue<ScanUpdateEvent>();
            this.fiQueue.DoWork += new ProcessingQueue<ScanUpdateEvent>.DoWorkDlgt(this.OnQueueWork);
            this.fiQueue.WorkException += new ProcessingQueue<ScanUpdateEvent>.WorkExceptionDlgt(this.OnQueueError);
            this.pointQueue = new ProcessingQueue<FrameReceivedEventArgs>();
            this.pointQueue.DoWork += new ProcessingQueue<FrameReceivedEventArgs>.DoWorkDlgt(this.HandleCaptureWork);
            this.pointQueue.WorkException += new ProcessingQueue<FrameReceivedEventArgs>.WorkExceptionDlgt(this.OnWorkQueueException);
            // Caps the frame queue at two pending items, while the other two queues keep whatever
            // limit ProcessingQueue applies by default.
            this.pointQueue.MaxQueueSize = 2;
            this.eventQueue = new ProcessingQueue<PanoramaUpdateEvent>();
            this.eventQueue.DoWork += new ProcessingQueue<PanoramaUpdateEvent>.DoWorkDlgt(this.ProcessPanoramaWork);
            this.eventQueue.WorkException += new ProcessingQueue<PanoramaUpdateEvent>.WorkExceptionDlgt(this.OnPanoramaQueueException);
            // The header file name starts with a fixed value; dataFileName gets no value here.
            this.currentFileName = "ScanHeaderFile.xnp";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the disposing path does any work; a finalizer call, with disposing false, stops
            // nothing and releases nothing.
            if (!disposing)
            {
                return;
            }
            // The queues are stopped before the readers are disposed, so queue handlers stop
            // taking new work before the camera controllers are released.
            this.fiQueue.Stop();
            this.pointQueue.Stop();
            this.eventQueue.Stop();
            // Only PrimaryReader is checked for null; when it is set, SecondaryReader is disposed
            // as well, so the two are expected to be assigned together.
            if (this.PrimaryReader == null)
            {
                return;
            }
            this.PrimaryReader.Dispose();
            this.SecondaryReader.Dispose();
        }

        internal double ElevationMin
        {
            get
            {
                // Holds -1.0 after ApplyDefaults and the scaled survey value after
                // LoadCapabilities.
                return this.currentMeasurement.f;
            }
        }

        internal double ElevationMax
        {
            get
            {
                return this.currentMeasurement.g;
            }
        }

        private CameraController PrimaryReader
        {
            get
            {
                return this.primaryStream;
            }
            set
            {
                this.primaryStream = value;
            }
        }

        private CameraController SecondaryReader
        {
            get
            {
                return this.secondaryStream;
            }
            set
            {
                this.secondaryStream = value;
            }
        }

        /// <summary>
        /// These defaults stand until LoadCapabilities overwrites them with instrument values.
        /// Environment Pressure and Temperature hold the standard pressure and reference
        /// temperature that also appear in the constants above, 1013.25 and 293.15 K − 273.15 =
        /// 20.0.
        /// </summary>
        internal void ApplyDefaults()
        {
            // These four environment values are not touched by LoadCapabilities, so they stay in
            // place after the instrument load.
            this.environment.Pressure = 1013.25;
            this.environment.Temperature = 20.0;
            this.environment.StdDevDistance = 1E-3;
            this.environment.StdDevDirection = 1E-3;
            // Both elevation fields start at -1.0 and are replaced in LoadCapabilities by positive
            // multiples of the same survey value.
            this.currentMeasurement.f = -1.0;
            this.currentMeasurement.g = -1.0;
            this.currentMeasurement.h = 2.0;
            this.currentMeasurement.i = 5000.0;
            this.currentMeasurement.DrDistanceConstant = 0.0;
            this.currentMeasurement.DrDistancePpm = 0.0;
            this.currentMeasurement.DrHaAccuracy = 0.0;
            this.currentMeasurement.DrVaAccuracy = 0.0;
            this.currentMeasurement.DrTrackingDistanceConstant = 0.0;
            this.currentMeasurement.DrTrackingDistancePpm = 0.0;
            this.currentMeasurement.DrTrackingHaAccuracy = 0.0;
            this.currentMeasurement.DrTrackingVaAccuracy = 0.0;
            this.currentMeasurement.PrismDistanceConstant = 0.0;
            this.currentMeasurement.PrismDistancePpm = 0.0;
            this.currentMeasurement.PrismHaAccuracy = 0.0;
            this.currentMeasurement.PrismVaAccuracy = 0.0;
            this.currentMeasurement.PrismTrackingDistanceConstant = 0.0;
            this.currentMeasurement.PrismTrackingDistancePpm = 0.0;
            this.currentMeasurement.PrismTrackingHaAccuracy = 0.0;
            this.currentMeasurement.PrismTrackingVaAccuracy = 0.0;
            // The five strings start empty and stay empty for any capability that the instrument's
            // list does not contain.
            this.currentMeasurement.z = string.Empty;
            this.currentMeasurement.aa = string.Empty;
            this.currentMeasurement.ab = string.Empty;
            this.currentMeasurement.ac = string.Empty;
            this.currentMeasurement.ad = string.Empty;
            this.currentMeasurement.ServiceRequired = false;
        }

        internal void LoadCapabilities()
        {
            InstrumentLimitsResponse2 limits;
            // The limits request is sent first, and its five values fill the fields of the same
            // names, which back the getters of the same names.
            this.SendRequestWithResponse<InstrumentLimitsResponse2>(new GetInstrumentLimitsRequest2(), out limits);
            this.currentMeasurement.F1ScanLimit = (double)limits.F1ScanLimit;
            this.currentMeasurement.F1PositionLimit = (double)limits.F1PositionLimit;
            this.currentMeasurement.F2PositionLimit = (double)limits.F2PositionLimit;
            this.currentMeasurement.JoystickHaSpeedLimit = (double)limits.JoystickHaSpeedLimit;
            this.currentMeasurement.JoystickVaSpeedLimit = (double)limits.JoystickVaSpeedLimit;

            SurveyInstrumentDataResponse status;
            this.SendRequestWithResponse<SurveyInstrumentDataResponse>(new SurveyInstrumentDataRequest(), out status);
            // Both fields scale the same response value q by different fixed factors; with q = 10,
            // f becomes about 2.6958 and g about 9.3178, so g is always the larger of the two for
            // a positive q.
            this.currentMeasurement.f = (double)status.q * 0.2695780903034789;
            this.currentMeasurement.g = (double)status.q * 0.9317755415316391;
            this.currentMeasurement.h = (double)status.n;
            this.currentMeasurement.i = (double)status.o;
            // Each of the groups DirectReflexPrecision, DirectReflexTrackingPrecision, PrismPrecision
            // and PrismTrackingPrecision supplies four values in the order EdmMeterPrecision,
            // EdmPpmPrecision, HaPrecision, VaPrecision, filling the distance constant, distance ppm,
            // HA accuracy and VA accuracy fields of the Dr, DrTracking, Prism and PrismTracking
            // groups.
            this.currentMeasurement.DrDistanceConstant = (double)status.DirectReflexPrecision.EdmMeterPrecision;
            this.currentMeasurement.DrDistancePpm = (double)status.DirectReflexPrecision.EdmPpmPrecision;
            this.currentMeasurement.DrHaAccuracy = (double)status.DirectReflexPrecision.HaPrecision;
            this.currentMeasurement.DrVaAccuracy = (double)status.DirectReflexPrecision.VaPrecision;
            this.currentMeasurement.DrTrackingDistanceConstant = (double)status.DirectReflexTrackingPrecision.EdmMeterPrecision;
            this.currentMeasurement.DrTrackingDistancePpm = (double)status.DirectReflexTrackingPrecision.EdmPpmPrecision;
            this.currentMeasurement.DrTrackingHaAccuracy = (double)status.DirectReflexTrackingPrecision.HaPrecision;
            this.currentMeasurement.DrTrackingVaAccuracy = (double)status.DirectReflexTrackingPrecision.VaPrecision;
            this.currentMeasurement.PrismDistanceConstant = (double)status.PrismPrecision.EdmMeterPrecision;
            this.currentMeasurement.PrismDistancePpm = (double)status.PrismPrecision.EdmPpmPrecision;
            this.currentMeasurement.PrismHaAccuracy = (double)status.PrismPrecision.HaPrecision;
            this.currentMeasurement.PrismVaAccuracy = (double)status.PrismPrecision.VaPrecision;
            this.currentMeasurement.PrismTrackingDistanceConstant = (double)status.PrismTrackingPrecision.EdmMeterPrecision;
            this.currentMeasurement.PrismTrackingDistancePpm = (double)status.PrismTrackingPrecision.EdmPpmPrecision;
            this.currentMeasurement.PrismTrackingHaAccuracy = (double)status.PrismTrackingPrecision.HaPrecision;
            this.currentMeasurement.PrismTrackingVaAccuracy = (double)status.PrismTrackingPrecision.VaPrecision;

            // Each capability ID is cast through ushort to InstrumentFeature, and the switch
            // ignores any ID without a matching case. If the same feature appears more than once,
            // the last entry in the array wins.
            CapabilityV2[] capabilities = this.Connection.ActualCapabilities;
            for (int index = 0; index < capabilities.Length; index++)
            {
                CapabilityV2 capability = capabilities[index];
                InstrumentFeature feature = (InstrumentFeature)(ushort)capability.Id;
                switch (feature)
                {
                    case InstrumentFeature.r:
                        // Feature r fills ad, which ModelName returns. In the same way, al fills
                        // FirmwareVersion, ak fills GetPixelCoordinates, aj fills DisplayName and
                        // ai fills AntennaSerial.
                        this.currentMeasurement.ad = (string)capability.Serial;
                        break;
                    case InstrumentFeature.al:
                        this.currentMeasurement.aa = (string)capability.Serial;
                        break;
                    case InstrumentFeature.ak:
                        this.currentMeasurement.z = (string)capability.Serial;
                        break;
                    case InstrumentFeature.aj:
                        this.currentMeasurement.ab = (string)capability.Serial;
                        break;
                    case InstrumentFeature.ai:
                        this.currentMeasurement.ac = (string)capability.Serial;
                        break;
                    case InstrumentFeature.bw:
                        // The feature counts as granted when either Valid or UserCalibrated holds
                        // status 2. If the feature is absent from the capability list,
                        // ServiceRequired keeps its ApplyDefaults value of false.
                        this.currentMeasurement.ServiceRequired = capability.Valid == CapabilityStatusGranted || capability.UserCalibrated == CapabilityStatusGranted;
                        break;
                }
            }
        }

        internal void RegisterFiDevice()
        {
            // Registers client 16 at sub-address 0 and stores the returned handler in
            // deviceHandler; UnregisterFiDevice removes that same pair, so the two calls must
            // agree on the numbers.
            this.sensor.XnpConnection.RegisterClient((byte)16, 0u, out this.deviceHandler);
            this.deviceHandler.FiEvent += new XnpFiEventHandler(this.OnEventReceived);
        }

        internal void UnregisterFiDevice()
        {
            // Calling this before RegisterFiDevice, or calling it twice, throws, because the
            // handler is set to null at the end of a successful call.
            if (this.deviceHandler == null)
            {
                throw new System.InvalidOperationException("Device handler object must not be null.");
            }
            // When the connection is already closed, the device is not removed, but the event
            // handler is still detached and cleared below.
            if (this.sensor.XnpConnection.IsConnected)
            {
                this.sensor.XnpConnection.RemoveDevice((byte)16, 0u);
            }
            // A new delegate instance is used for the removal, which works because delegates
            // compare equal when their target and method match.
            this.deviceHandler.FiEvent -= new XnpFiEventHandler(this.OnEventReceived);
            this.deviceHandler = null;
        }

        public bool SupportsCapability(InstrumentFeature capability)
        {
            // The cast keeps the numeric value, so this relies on InstrumentFeature and
            // CapabilityId using the same numbers for the same capability.
            return base.Supports((Brimeto.Core.CoreCommon.CapabilityId)capability);
        }

        public double HorizontalOffset
        {
            get
            {
                // This returns a constant that does not depend on the instrument or on any loaded
                // state.
                return 0.0;
            }
        }

        public double F1ScanLimit
        {
            get
            {
                return this.currentMeasurement.F1ScanLimit;
            }
        }

        public double F1PositionLimit
        {
            get
            {
                return this.currentMeasurement.F1PositionLimit;
            }
        }

        public double VerticalSpeed
        {
            get
            {
                return 0.0;
            }
        }

        public double FullCircle
        {
            get
            {
                // This is 2π, one full turn in radians, and it is constant rather than read from
                // the instrument.
                return 6.2831853071795862;
            }
        }

        public double F2PositionLimit
        {
            get
            {
                return this.currentMeasurement.F2PositionLimit;
            }
        }

        public double JoystickHaSpeedLimit
        {
            get
            {
                return this.currentMeasurement.JoystickHaSpeedLimit;
            }
        }

        public double JoystickVaSpeedLimit
        {
            get
            {
                return this.currentMeasurement.JoystickVaSpeedLimit;
            }
        }

        public string GetPixelCoordinates
        {
            get
            {
                // The value comes from the serial of feature ak in LoadCapabilities and is an
                // empty string when that feature is absent.
                return this.currentMeasurement.z;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return this.currentMeasurement.aa;
            }
        }

        public string ModelName
        {
            get
            {
                return this.currentMeasurement.ad;
            }
        }

        public string AntennaSerial
        {
            get
            {
                return this.currentMeasurement.ac;
            }
        }

        public string DisplayName
        {
            get
            {
                return this.currentMeasurement.ab;
            }
        }

        private FlagSet BuildStatusFlags()
        {
            GetRunningTasksResponse commandList;
            // A single running-tasks request feeds all ten task flags below; each flag is true
            // when at least one running task matches its predicate.
            this.SendRequestWithResponse<GetRunningTasksResponse>(new GetRunningTasksRequest(), out commandList);
            FlagSet result = new FlagSet();
            TaskCommand[] commands = commandList.RunningTasks;
            // Each predicate delegate is created on first use and stored in a static field of
            // PredicateCache, so later calls reuse the cached delegate instead of building a new
            // one.
            result.FlagFour = commands.Any(PredicateCache.InstrumentStatusPredicate ?? (PredicateCache.InstrumentStatusPredicate = PredicateCache.Instance.IsInstrumentStatus));
            result.FlagNine = commands.Any(PredicateCache.JoystickTurnPredicate ?? (PredicateCache.JoystickTurnPredicate = PredicateCache.Instance.IsJoystickTurn));
            result.FlagEight = commands.Any(PredicateCache.PositioningPredicate ?? (PredicateCache.PositioningPredicate = PredicateCache.Instance.IsPositioning));
            result.FlagSeven = commands.Any(PredicateCache.MeasurementPredicate ?? (PredicateCache.MeasurementPredicate = PredicateCache.Instance.IsMeasurement));
            result.FlagFive = commands.Any(PredicateCache.ScanPredicate ?? (PredicateCache.ScanPredicate = PredicateCache.Instance.IsScan));
            result.FlagThree = commands.Any(PredicateCache.TiltStreamingPredicate ?? (PredicateCache.TiltStreamingPredicate = PredicateCache.Instance.IsTiltStreaming));
            result.FlagTen = commands.Any(PredicateCache.CompensatorCalibrationPredicate ?? (PredicateCache.CompensatorCalibrationPredicate = PredicateCache.Instance.IsCompensatorCalibration));
            result.FlagEleven = commands.Any(PredicateCache.PrismAutolockCalibrationPredicate ?? (PredicateCache.PrismAutolockCalibrationPredicate = PredicateCache.Instance.IsPrismAutolockCalibration));
            result.FlagThirteen = commands.Any(PredicateCache.SearchPredicate ?? (PredicateCache.SearchPredicate = PredicateCache.Instance.IsSearch));
            result.FlagTwelve = commands.Any(PredicateCache.PanoramaPredicate ?? (PredicateCache.PanoramaPredicate = PredicateCache.Instance.IsPanorama));
            // The scan state is requested only when neither a scan task nor a panorama task is
            // running; otherwise FlagSix keeps the value it has in a freshly constructed FlagSet.
            if (!result.FlagFive && !result.FlagTwelve)
            {
                GetScanStateResponse scanStateResponse;
                this.SendRequestWithResponse<GetScanStateResponse>(new GetScanStateRequest(), out scanStateResponse);
                result.FlagSix = (scanStateResponse.State == ScannerState.Stopped);
            }
            // Tracking state is requested only when a tracking task is running. Without one, both
            // tracking flags are forced to false and the request is never sent.
            if (commands.Any(PredicateCache.TrackingPredicate ?? (PredicateCache.TrackingPredicate = PredicateCache.Instance.IsTracking)))
            {
                ActiveTrackingResponse tracking;
                this.SendRequestWithResponse<ActiveTrackingResponse>(new ActiveTrackingRequest(), out tracking);
                // FlagTwo and FlagOne can both be true only if the mode equals Normal and EXTENDED
                // at once, which cannot happen, so at most one of them is set. For example,
                // IsActive false with mode EXTENDED gives FlagOne true and FlagTwo false, and
                // IsActive true gives false for both.
                result.FlagTwo = (!(bool)tracking.IsActive && tracking.Mode == TrackingMode2.Normal);
                result.FlagOne = (!(bool)tracking.IsActive && tracking.Mode == TrackingMode2.EXTENDED);
            }
            else
            {
                result.FlagTwo = false;
                result.FlagOne = false;
            }
            return result;
        }
    }
}

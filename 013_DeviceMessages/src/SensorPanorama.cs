/*
 * Runs panorama captures on an instrument sensor. It turns caller capture parameters into
 * instrument settings: frame corners or polygon vertices, resolution, overlap and exposure mode.
 * It then starts, stops or estimates the panorama on the instrument. StartPanorama and
 * StopPanorama block until State leaves Busy, and every State assignment signals an AutoResetEvent
 * to wake that wait. Code outside this class calls ReportEstimateStatus, ProcessImageUpdate,
 * CompleteWithError and SetState to raise progress, image and completion events and to end a run.
 * A sensor disconnect also forces State back to Idle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Panorama;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Types;

namespace DeviceMessages
{
    /// <summary>
    /// Overrides State so that every state change also wakes any caller blocked in StartPanorama or
    /// StopPanorama.
    /// </summary>
    internal class SensorPanorama : CameraFeaturePanoramaBase
    {
        private readonly InstrumentCamera _camera;
        private readonly InstrumentSensor _sensor;
        /// <summary>
        /// Recorded when a start is requested and passed to each runtime estimate built in
        /// ReportEstimateStatus.
        /// </summary>
        private DateTime _panoramaStartTime;

        /// <summary>
        /// Supported panorama resolutions.
        /// </summary>
        private readonly IEnumerable<PanoramaResolution> _supportedPanoramaResolutions;

        /// <summary>
        /// The white balance type of the finished panorama.
        /// </summary>
        private WhiteBalanceType _whiteBalanceType;

        /// <summary>
        /// Mutex for waiting until a panorama has finished properly.
        /// </summary>
        private readonly AutoResetEvent _panoramaFinishedMutex = new AutoResetEvent(false);

        /// <summary>
        /// Creates new instance of SensorPanorama.
        /// </summary>
        public SensorPanorama(InstrumentSensor sensor, InstrumentCamera camera, IEnumerable<PanoramaResolution> resolutions)
        {
            _sensor = sensor;
            // A disconnect arriving through this subscription resets State to Idle, which releases
            // a blocked start or stop wait.
            _sensor.ConnectionStateChanged += ConnectionStateChanged;
            _camera = camera;
            _supportedPanoramaResolutions = resolutions;
        }

        /// <summary>
        /// Handles connection state changes on the sensor.
        /// </summary>
        private void ConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            // Only a disconnect is acted on; every other connection state leaves the panorama
            // state unchanged.
            if (e.ConnectionState == ConnectionState.Disconnected)
                State = PanoramaState.Idle;
        }

        /// <inheritdoc />
        public override PanoramaState State
        {
            get { return base.State; }
            protected set
            {
                base.State = value;
                // Set is called on every transition, including to Busy. The waiting loops re-check
                // State after waking, so waking while still Busy just makes them wait again.
                _panoramaFinishedMutex.Set();
            }
        }

        /// <summary>
        /// Handles reception of an exception during panorama.
        /// </summary>
        internal void CompleteWithError(SsiException exception)
        {
            // The completion event is raised before State leaves Busy, so a blocked StartPanorama
            // or StopPanorama cannot return before this call has been made.
            FirePanoramaCompleteEvent(exception);
            State = PanoramaState.Idle;
        }

        /// <summary>
        /// Creates a new runtime estimation.
        /// </summary>
        /// <param name="update">The update to process.</param>
        public void ReportEstimateStatus(PanoramaUpdateEvent update)
        {
            // The image counts are cast to ushort and the predicted time to int, so counts above
            // 65535 wrap. The recorded start time and the connection's UsesCirronet flag go into
            // the estimate as they are.
            PanoramaEstimate estimation = PanoramaInstrument.CreatePanoramaEstimate((ushort)update.Estimation.ImagesCaptured, (ushort)update.Estimation.ImagesTotal, _panoramaStartTime, (int)update.Estimation.TimePredicted, _sensor.XnpConnection.UsesCirronet);
            FirePanoramaStatusUpdate(new PanoramaStatusUpdateEventArgs(estimation));
        }

        /// <summary>
        /// Create a new image from a stream.
        /// </summary>
        public void ProcessImageUpdate(Stream stream, IEnumerable<IImagingProperty> properties, PanoramaUpdateEvent update)
        {
            // The exposure time is read from the instrument when each image arrives, not taken
            // from the update.
            int timeAdaptExposure = _sensor.Instrument.GetCameraExposureTime(_camera.CameraInfo);
            // Uses the white balance type chosen in StartPanorama and the instrument's current
            // spherical angles, with JPEG as the format and 0 as the last argument.
            IImageCapture image = new ImageCapture(ImageFormatType.Jpeg, stream, _whiteBalanceType, update.ImgProperties, properties, _sensor.Instrument.GetSphericalAngles(), timeAdaptExposure, 0);
            FirePanoramaImageUpdate(new PanoramaUpdateEventArgs(image, (ushort)update.Estimation.ImagesCaptured));
        }

        /// <inheritdoc />
        public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
        {
            // IsSupported and CreateCaptureParameter both depend on this list. White balance is
            // not listed, yet StartPanorama still reads a white balance parameter if one is
            // passed.
            yield return CaptureParameterType.PanoramaResolution;
            yield return CaptureParameterType.PanoramaExposureMode;
            yield return CaptureParameterType.PanoramaOverlap;
            yield return CaptureParameterType.Frame;
        }

        /// <inheritdoc />
        public override bool IsSupported(CaptureParameterType captureParameterType)
        {
            // Re-runs the iterator on each call; this is a linear search over four values.
            return ListSupportedCaptureParameterTypes().Contains(captureParameterType);
        }

        /// <inheritdoc />
        public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type)
        {
            // The check runs first, so the default branch below is reached only if this list and
            // the switch disagree.
            if (!IsSupported(type))
                throw new ArgumentException(@"Unsupported capture parameter type.", "type");

            switch (type)
            {
                case CaptureParameterType.PanoramaExposureMode:
                    // Image is the default mode, and Image and Timeout are the choices offered.
                    return new CaptureParameterPanoramaExposureMode(PanoramaExposureMode.Image, new[] { PanoramaExposureMode.Image, PanoramaExposureMode.Timeout });
                case CaptureParameterType.PanoramaResolution:
                    // The first supported resolution becomes the default; First throws
                    // InvalidOperationException if the constructor received an empty sequence.
                    return new CaptureParameterPanoramaResolution(_supportedPanoramaResolutions.First(), _supportedPanoramaResolutions);
                case CaptureParameterType.Frame:
                    // Offers six frame types with the range 0 to the instrument's F1PositionLimit,
                    // and a full frame over that same range is preselected.
                    CaptureParameterFrame frameParameter =
                        new CaptureParameterFrame(new List<FrameType> { FrameType.Full, FrameType.Rectangular, FrameType.RectangularComplementary, FrameType.Dome, FrameType.Ring, FrameType.Polygonal }, 0, _sensor.Instrument.F1PositionLimit);
                    frameParameter.Frame = new FrameFull(0, _sensor.Instrument.F1PositionLimit);
                    return frameParameter;
                case CaptureParameterType.PanoramaOverlap:
                    // Built with 10, 10 and 50; the 10 matches the overlap
                    // GetInstrumentParametersFromCaptureParameters uses when no overlap is given.
                    return new CaptureParameterPanoramaOverlap(10, 10, 50);
                default:
                    throw new ArgumentException(@"Unsupported capture parameter type.", "type");
            }
        }

        /// <inheritdoc />
        public override void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
        {
            // Clearing this first keeps an error from an earlier run from being rethrown after
            // this run's wait.
            Exception = null;
            var parameter = captureParameters.ToArray();
            // SingleOrDefault throws if more than one white balance parameter is passed. Manual is
            // used when there is none.
            var cParameter = parameter.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
            _whiteBalanceType = cParameter != null ? cParameter.WhiteBalanceType : WhiteBalanceType.Manual;

            try
            {
                // Any failure while validating or starting is passed to the sensor's log-and-throw
                // helper.
                StartPanoramaInternal(parameter);
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e);
            }

            // wait for panorama to finish
            while (State == PanoramaState.Busy)
            {
                // Waits at most one second per pass and then re-checks State, so a missed signal
                // delays the return by at most a second. There is no overall limit: the loop runs
                // for as long as State stays Busy.
                _panoramaFinishedMutex.WaitOne(1000);
            }
            // An Exception still set after the run has left Busy is passed to the log-and-throw
            // helper.
            if (Exception != null)
                _sensor.LogAndThrowException(Logger.GetMethodName(), Exception);
        }

        private void StartPanoramaInternal(IEnumerable<IPanoramicCaptureParameter> captureParameters)
        {
            // The connection and busy checks run before State changes, so a rejected call leaves a
            // running panorama untouched.
            _sensor.CheckConnected();
            if (State == PanoramaState.Busy)
                throw new SensorBusyException("Panorama already running.");

            // StartPanorama already passes an array, so it is reused without another copy.
            IPanoramicCaptureParameter[] panoramicCaptureParameters = captureParameters as IPanoramicCaptureParameter[] ?? captureParameters.ToArray();

            int overlap;
            PanoramaResolution2 resolution;
            IFrame frame;
            ExposureMode exposureMode;
            // Any parameter type not supplied keeps the default chosen in that helper.
            GetInstrumentParametersFromCaptureParameters(panoramicCaptureParameters, out overlap, out resolution, out frame, out exposureMode);

            try
            {
                // State must be Busy before the instrument call, or StartPanorama's wait loop
                // would exit at once.
                State = PanoramaState.Busy;
                _panoramaStartTime = DateTime.Now;

                // Start panorama.
                if (frame.FrameType == FrameType.Polygonal && frame is IFramePolygonal)
                {
                    // Select is deferred, so vertices are converted only when the instrument
                    // enumerates them.
                    IEnumerable<PositionPairValue> vertices = ((IFramePolygonal)frame).VertexList.Select(i => new PositionPairValue((TD64)i.HorizontalAngle, (TD64)i.VerticalAngle));
                    _sensor.Instrument.StartPolygonPanorama(vertices, resolution, overlap, exposureMode);
                }
                else
                {
                    // Every non-polygon frame is reduced to two corners. An unsupported frame
                    // throws NotSupportedException, which the catch below handles.
                    Extract(frame, out var topLeft, out var bottomRight);
                    _sensor.Instrument.StartRectanglePanorama(topLeft, bottomRight, resolution, overlap, exposureMode);
                }
            }
            catch (Exception)
            {
                // Going back to Idle keeps StartPanorama from waiting forever on a run that never
                // started; throw; keeps the original stack.
                State = PanoramaState.Idle;
                throw;
            }
        }

        /// <summary>
        /// Extracts the corners of the given frame.
        /// </summary>
        /// <param name="frame">The frame to extract the corners.</param>
        /// <param name="topLeft">The top left corner.</param>
        /// <param name="bottomRight">The bottom right corner.</param>
        private void Extract(IFrame frame, out PositionPairValue topLeft, out PositionPairValue bottomRight)
        {
            // Each branch needs both the FrameType value and the matching interface. A polygonal
            // frame, or a type/interface mismatch, ends in NotSupportedException.
            if (frame.FrameType == FrameType.Rectangular && frame is IFrameRectangular)
            {
                IFrameRectangular rectangularFrame = (IFrameRectangular)frame;
                topLeft = Convert(rectangularFrame.UpperLeftCorner);
                bottomRight = Convert(rectangularFrame.LowerRightCorner);
            }
            else if (frame.FrameType == FrameType.Ring && frame is IFrameRing)
            {
                IFrameRing ring = (IFrameRing)frame;
                // A ring spans the full horizontal circle, 0 to 2π, between its start and stop
                // vertical angles.
                topLeft = new PositionPairValue((TD64)0.0, (TD64)ring.StartVerticalAngle);
                bottomRight = new PositionPairValue((TD64)(2 * Math.PI), (TD64)ring.StopVerticalAngle);
            }
            else if (frame.FrameType == FrameType.RectangularComplementary && frame is IFrameRectangular)
            {
                IFrameRectangular limitFrame = (IFrameRectangular)frame;
                // The horizontal corners are swapped. For example, upper-left H=1.0 and
                // lower-right H=2.0 give topLeft H=2.0 and bottomRight H=1.0, while the vertical
                // angles stay in order.
                topLeft = new PositionPairValue((TD64)limitFrame.LowerRightCorner.HorizontalAngle, (TD64)limitFrame.UpperLeftCorner.VerticalAngle);
                bottomRight = new PositionPairValue((TD64)limitFrame.UpperLeftCorner.HorizontalAngle, (TD64)limitFrame.LowerRightCorner.VerticalAngle);
            }
            else if (frame.FrameType == FrameType.Dome && frame is IFrameDome)
            {
                IFrameDome dome = (IFrameDome)frame;
                // A dome spans the full circle from vertical 0 up to the dome's vertical angle.
                topLeft = new PositionPairValue((TD64)0.0, (TD64)0.0);
                bottomRight = new PositionPairValue((TD64)(2 * Math.PI), (TD64)(dome).VerticalAngle);
            }
            else if (frame.FrameType == FrameType.Full && frame is IFrameFull)
            {
                IFrameFull full = (IFrameFull)frame;
                // Vertical limits come through a cast to IFrameVerticalLimits, which throws
                // InvalidCastException if the full frame does not implement it.
                topLeft = new PositionPairValue((TD64)0.0, (TD64)((IFrameVerticalLimits)full).VerticalLimitMin);
                bottomRight = new PositionPairValue((TD64)(2 * Math.PI), (TD64)((IFrameVerticalLimits)full).VerticalLimitMax);
            }
            else
                throw new NotSupportedException("Frame is not supported");
        }

        /// <inheritdoc />
        public override void StopPanorama()
        {
            // Cleared so that only an error from this stop is considered after the wait.
            Exception = null;
            try
            {
                StopPanoramaInternal();
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e);
            }

            // As in StartPanorama, this polls once a second until the run leaves Busy.
            while (State == PanoramaState.Busy)
            {
                _panoramaFinishedMutex.WaitOne(1000);
            }
            // A cancellation is the expected result of stopping and is not rethrown. The
            // comparison is on the exact type, so subclasses of it are still rethrown.
            if (Exception != null && Exception.GetType() != typeof(Brimeto.Ssi.OperationCanceledException))
                _sensor.LogAndThrowException(Logger.GetMethodName(), Exception);
        }

        private void StopPanoramaInternal()
        {
            _sensor.CheckConnected();
            // Only sends the stop request; the wait for State to leave Busy happens in
            // StopPanorama.
            _sensor.Instrument.StopPanoramaCapture();
        }

        /// <inheritdoc />
        public override IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
        {
            _sensor.CheckConnected();
            // Same checks as a start, but an estimate neither changes State nor waits for
            // anything.
            if (State == PanoramaState.Busy)
                throw new SensorBusyException("Panorama already running.");

            var xnpPanoramicCaptureParameters = captureParameters as IPanoramicCaptureParameter[] ?? captureParameters.ToArray();

            int overlap;
            PanoramaResolution2 resolution;
            IFrame frame;
            ExposureMode exposureMode;
            GetInstrumentParametersFromCaptureParameters(xnpPanoramicCaptureParameters, out overlap, out resolution, out frame, out exposureMode);

            IPanoramaEstimate estimate;
            // The estimate calls take no exposure mode, but they get the same frame handling as
            // StartPanoramaInternal.
            if (frame.FrameType == FrameType.Polygonal && frame is IFramePolygonal)
            {
                IEnumerable<PositionPairValue> vertices = ((IFramePolygonal)frame).VertexList.Select(i => new PositionPairValue((TD64)i.HorizontalAngle, (TD64)i.VerticalAngle));
                estimate = _sensor.Instrument.EstimatePolygonPanorama(vertices, resolution, overlap);
            }
            else
            {
                Extract(frame, out var topLeft, out var bottomRight);
                estimate = _sensor.Instrument.EstimateRectanglePanorama(topLeft, bottomRight, resolution, overlap);
            }
            return estimate;
        }

        /// <summary>
        /// Sets the state of the feature.
        /// </summary>
        internal void SetState(PanoramaState state)
        {
            // Goes through the State setter, so it also releases any blocked start or stop wait.
            State = state;
        }

        #region helpers

        /// <summary>
        /// Extracts the instrument properties from the captureParameters
        /// </summary>
        ///  /// <remarks>
        /// CaptureParameterFrame frameType
        /// </remarks> 
        private void GetInstrumentParametersFromCaptureParameters(IPanoramicCaptureParameter[] panoramicCaptureParameters, out int overlap, out PanoramaResolution2 resolution, out IFrame frame, out ExposureMode exposureMode)
        {
            // Defaults apply to every parameter the caller leaves out.
            overlap = 10;
            // LoRes is preferred if any supported resolution maps to it; otherwise the first
            // supported one is used. For example, supported {HiRes, MidRes} gives HiRes. An
            // unmapped value in the list makes the mapping throw.
            resolution = _supportedPanoramaResolutions.Any(r => PanoramaResolutionToXnpResolution(r) == PanoramaResolution2.LoRes) ? PanoramaResolution2.LoRes : PanoramaResolutionToXnpResolution(_supportedPanoramaResolutions.FirstOrDefault());
            // The default frame is a full frame from 0 to the instrument's F1PositionLimit.
            frame = new FrameFull(0, _sensor.Instrument.F1PositionLimit);
            exposureMode = PanoramaExposureModeToXnpExposureMode(PanoramaExposureMode.Image);

            // A null array keeps all four defaults.
            if (panoramicCaptureParameters != null)
            {
                // Each SingleOrDefault lookup throws InvalidOperationException if the caller
                // passes two parameters of the same type.
                ICaptureParameterPanoramaOverlap overlapParameter = panoramicCaptureParameters.OfType<ICaptureParameterPanoramaOverlap>().SingleOrDefault();
                if (overlapParameter != null)
                    overlap = overlapParameter.Overlap;

                ICaptureParameterPanoramaResolution resolutionParameter = panoramicCaptureParameters.OfType<ICaptureParameterPanoramaResolution>().SingleOrDefault();
                if (resolutionParameter != null)
                    resolution = PanoramaResolutionToXnpResolution(resolutionParameter.Resolution);

                ICaptureParameterFrame frameParameter = panoramicCaptureParameters.OfType<ICaptureParameterFrame>().SingleOrDefault();
                if (frameParameter != null)
                    frame = frameParameter.Frame;

                ICaptureParameterPanoramaExposureMode exposureModeParameter = panoramicCaptureParameters.OfType<ICaptureParameterPanoramaExposureMode>().SingleOrDefault();
                if (exposureModeParameter != null)
                    exposureMode = PanoramaExposureModeToXnpExposureMode(exposureModeParameter.ExposureMode);
            }
        }

        private static PanoramaResolution2 PanoramaResolutionToXnpResolution(PanoramaResolution resolution)
        {
            // Maps the three known resolutions one to one; any other value throws
            // ArgumentOutOfRangeException.
            switch (resolution)
            {
                case PanoramaResolution.LoRes:
                    return PanoramaResolution2.LoRes;
                case PanoramaResolution.MidRes:
                    return PanoramaResolution2.MidRes;
                case PanoramaResolution.HiRes:
                    return PanoramaResolution2.HiRes;
                default:
                    throw new ArgumentOutOfRangeException("resolution");
            }
        }

        private static PositionPairValue Convert(HaVaAngles angles)
        {
            // Copies both angles into the instrument's TD64 position pair.
            return new PositionPairValue((TD64)angles.HorizontalAngle, (TD64)angles.VerticalAngle);
        }

        private static ExposureMode PanoramaExposureModeToXnpExposureMode(PanoramaExposureMode exposureMode)
        {
            // Timeout maps to the instrument's Time mode; any value other than Image or Timeout
            // throws ArgumentOutOfRangeException.
            switch (exposureMode)
            {
                case PanoramaExposureMode.Image:
                    return ExposureMode.Image;
                case PanoramaExposureMode.Timeout:
                    return ExposureMode.Time;
                default:
                    throw new ArgumentOutOfRangeException("exposureMode");
            }
        }

        #endregion
    }
}

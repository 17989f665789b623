/*
 * Simulated scanner driver that produces a synthetic point cloud on a background task and reports
 * it in batches through the base class's data, status and completion events. StartScan validates
 * the frame and resolution in VerifyFrame, which fills the angle and step fields, then runs
 * DoStartScan, which sweeps the frame column by column and turns each angle pair into a point at a
 * random range. Stop and suspend requests from the caller's thread only set the _stopNow or
 * _suspend flags, which the worker loop checks after every point. A suspend blocks the caller
 * until the worker parks and signals _suspendResumeEvent, and a resume reruns the sweep from the
 * stored column without resetting the point count or stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Interfaces.Utilities.Types;

using HaVaAngles = Brimeto.Ssi.HaVaAngles;
using SphericalAngles = Brimeto.Ssi.SphericalAngles;
using SsiException = Brimeto.Ssi.SsiException;
using SensorBusyException = Brimeto.Ssi.SensorBusyException;
using NotSupportedModeException = Brimeto.Ssi.NotSupportedModeException;
using NotConnectedException = Brimeto.Ssi.NotConnectedException;

using SensorBase = Brimeto.Ssi.DriverCommon.SensorBase;
using SsiScannerBase = Brimeto.Ssi.DriverCommon.Interfaces.Scanner.SsiScannerBase;
using ResolutionAngular = Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionAngular;
using ResolutionSpatial = Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpatial;
using ResolutionTimeBased = Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionTimeBased;
using ScanEstimate = Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ScanEstimate;
using Cartesian3DPoint = Brimeto.Ssi.Interfaces.Utilities.Point.Cartesian3DPoint;
using Cartesian3DPointAndLuminance = Brimeto.Ssi.Interfaces.Scanner.Points.Cartesian3DPointAndLuminance;

namespace App.Scanner
{
    internal partial class ScannerDriver2 : SsiScannerBase
    {
        /// <summary>
        /// Serves both as the wait limit for a suspend handshake and as the capacity of each point
        /// batch in DoStartScan.
        /// </summary>
        private const int MillisecondsTimeOut = 10000;
        /// <summary>
        /// Points per second, used to turn point counts into durations and, for time-based
        /// resolution, a time limit into a point budget.
        /// </summary>
        private const double Speed = 40000; // Points per second
        private const double FullCircle = 2 * Math.PI;

        /// <summary>
        /// Set by the worker once it has parked after a suspend request; PauseScan waits on it.
        /// </summary>
        private readonly AutoResetEvent _suspendResumeEvent = new AutoResetEvent(false);
        private readonly MockSensor _sensor;
        private readonly Stopwatch _scanWatch;

        /// <summary>
        /// Range used to place every generated point; re-randomised at the start of each new scan
        /// and read by VerifyFrame to turn spatial intervals into angles.
        /// </summary>
        private double _scanDistance = 150.0;

        private TimeSpan _elapsedTime = TimeSpan.Zero;
        private TimeSpan _estimatedFinishingTime = TimeSpan.Zero;

        /// <summary>
        /// Sweep start and stop angles in radians. _hStart is overwritten when a scan is suspended,
        /// so a resume continues from that column.
        /// </summary>
        private double _hStart;
        private double _hStop;

        private double _vStart;
        private double _vStop;

        private double _hortiDegreeStep;
        private double _vertiDegreeStep;

        /// <summary>
        /// Count from VerifyFrame used as the denominator of progress; _index counts points emitted
        /// so far and carries across suspend and resume.
        /// </summary>
        private int _estimatedNumberPoints;
        private int _index;

        /// <summary>
        /// Request flags written by the caller's thread and polled by the worker loop after each
        /// point.
        /// </summary>
        private bool _stopNow;
        private bool _suspend;

        private PointFormatType _mPointFormatType;
        private FrameType _frameType;

        public ScannerDriver2(MockSensor sensor)
            : base(sensor)
        {
            _sensor = sensor;
            _scanWatch = new Stopwatch();
        }

        /// <summary>
        /// Rejects any call made while a transitional state is in progress; other states fall
        /// through so the caller's own switch decides.
        /// </summary>
        private void ValidateDeviceState()
        {
            switch (ScanningState)
            {
                case ScanState.Starting:
                case ScanState.Suspending:
                case ScanState.Resuming:
                case ScanState.Stopping:
                    throw new SensorBusyException(string.Format("Task {0} already performing", ScanningState));
                case ScanState.Scanning:
                case ScanState.Suspended:
                    break;
            }
        }

        public override void StartScan(IScanParameter scanParameter)
        {
            if (scanParameter == null)
            {
                throw new ArgumentNullException("scanParameter");
            }

            if (!(scanParameter is ScanParameter))
            {
                throw new ArgumentException("Unsupported scan parameter found.");
            }

            if (!_sensor.IsSensorConnected)
            {
                throw new NotConnectedException();
            }

            ValidateDeviceState();

            var sensorMode = ScanningState;

            // A start from Suspended begins a fresh scan: DoStartScan(true) resets the point count
            // and stopwatch rather than continuing.
            switch (sensorMode)
            {
                case ScanState.None:
                case ScanState.Stopped:
                case ScanState.Suspended:
                    InitialiseScan(scanParameter);
                    break;
                case ScanState.Scanning:
                    throw new SensorBusyException("Scan task already in progress.");
            }
        }

        public override void StopScan()
        {
            if (!_sensor.IsSensorConnected)
            {
                throw new NotConnectedException();
            }

            ValidateDeviceState();

            var sensorMode = ScanningState;
            // While scanning, only a flag is set and the worker finishes; once suspended no worker
            // is running, so completion is fired directly here.
            switch (sensorMode)
            {
                case ScanState.Scanning:
                    HandleSuspendedScan();
                    break;
                case ScanState.Suspended:
                    ScanFinished();
                    break;
            }
        }

        public override void SuspendScan()
        {
            if (!_sensor.IsSensorConnected)
            {
                throw new NotConnectedException();
            }

            ValidateDeviceState();

            var sensorMode = ScanningState;
            switch (sensorMode)
            {
                // Suspending from any other state is silently ignored.
                case ScanState.Scanning:
                    PauseScan();
                    break;
            }
        }

        public override void ResumeScan()
        {
            if (!_sensor.IsSensorConnected)
            {
                throw new NotConnectedException();
            }

            ValidateDeviceState();

            var sensorMode = ScanningState;
            switch (sensorMode)
            {
                case ScanState.None:
                    throw new NotSupportedModeException("No scan running");
                case ScanState.Scanning:
                    throw new SensorBusyException("Scan task already in progress.");
                case ScanState.Suspended:
                    ResumePauseScan();
                    break;
            }
        }

        /// <summary>
        /// Parameters are tied to this driver's sensor.
        /// </summary>
        public override IScanParameter CreateScanParameter() => new ScanParameter(_sensor);

        /// <summary>
        /// Computes a point count and duration without touching driver state. Angular example:
        /// spans of 1.0 and 0.5 with steps of 0.01 give 100 * 50 = 5000 points, 5000 / 40000 =
        /// 0.125 s, plus 200 ms is 0.325 s.
        /// </summary>
        public static IScanEstimate EstimateScan(IFrame frame, IScanResolution resolution)
        {
            if (frame == null)
            {
                throw new ArgumentNullException("frame");
            }

            if (resolution == null)
            {
                throw new ArgumentNullException("resolution");
            }

            IFrameRectangular boundingFrame = null;
            if (frame is IFrameBounds)
            {
                boundingFrame = (frame as IFrameBounds).BoundingFrame;
            }

            if (boundingFrame == null)
            {
                throw new SsiException("Invalid scan frame.");
            }

            double totalPoints;

            TimeSpan timeSpan;
            if (resolution is ResolutionAngular)
            {
                var angles = (resolution as ResolutionAngular).IntervalInRadian;
                // Each axis count is truncated separately, so partial steps at the frame edge are
                // dropped.
                totalPoints = (int)(boundingFrame.HorizontalSpan / angles.HorizontalAngle) *
                                    (int)(boundingFrame.VerticalSpan / angles.VerticalAngle);
                timeSpan = TimeSpan.FromSeconds(totalPoints / Speed);
            }
            else if (resolution is ResolutionSpatial)
            {
                double distance = (resolution as ResolutionSpatial).IntervalInMeter;
                // The whole product is truncated once; spans 2 and 1 with interval 0.1 give 20 *
                // 10 = 200 points.
                totalPoints = (int)(boundingFrame.HorizontalSpan / distance * boundingFrame.VerticalSpan / distance);
                timeSpan = TimeSpan.FromSeconds(totalPoints / Speed);
            }
            else if (resolution is ResolutionTimeBased)
            {
                timeSpan = (resolution as ResolutionTimeBased).TimeLimit;
                // Stretches the limit by a random factor in [1, 1.5), so a 10 s limit becomes 10
                // to 15 s, and the point count follows from that duration.
                timeSpan = TimeSpan.FromSeconds((1 + (new Random()).NextDouble() / 2.0) * timeSpan.TotalSeconds);
                totalPoints = timeSpan.TotalSeconds * Speed;
            }
            else
            {
                throw new SsiException("Invalid scan resolution.");
            }

            timeSpan = timeSpan.Add(TimeSpan.FromMilliseconds(200));
            return new ScanEstimate(timeSpan, (int)totalPoints);
        }

        /// <summary>
        /// The frame is checked synchronously so invalid parameters throw to the caller before the
        /// worker task starts.
        /// </summary>
        private void InitialiseScan(IScanParameter scanParameter)
        {
            VerifyFrame(scanParameter);
            Task.Run(() => DoStartScan());
        }

        /// <summary>
        /// Resumes by rerunning the sweep without a reset, starting from the column stored in
        /// _hStart.
        /// </summary>
        private void ResumePauseScan() => Task.Run(() => CancelScan());

        /// <summary>
        /// Blocks the caller until the worker reaches its next point check, parks and signals, or
        /// throws after 10 seconds.
        /// </summary>
        private void PauseScan()
        {
            if (_stopNow)
            {
                throw new SensorBusyException("Stop already required.");
            }

            if (_suspend)
            {
                throw new SensorBusyException("Suspended already required.");
            }

            _suspend = true;
            // Clears any earlier signal so the wait only succeeds after the worker acknowledges
            // this request.
            _suspendResumeEvent.Reset();
            if(!_suspendResumeEvent.WaitOne(MillisecondsTimeOut))
            {
                throw new SsiException("Failed to suspend the scan.");
            }
        }

        /// <summary>
        /// Only flags the stop; the worker notices it after its current point, flushes the partial
        /// batch and fires completion.
        /// </summary>
        private void HandleSuspendedScan()
        {
            if (_stopNow)
            {
                throw new SensorBusyException("Stop already required.");
            }

            if (_suspend)
            {
                throw new SensorBusyException("Suspended already required.");
            }

            ScanningState = ScanState.Stopping;
            _stopNow = true;
        }

        private void ScanFinished()
        {
            ScanningState = ScanState.Stopping;
            ClearSuspendRequest();
            FireScanComplete();
        }

        /// <summary>
        /// Normalises the frame to ascending start and stop angles, derives the step sizes and
        /// computes the point estimate used for progress.
        /// </summary>
        private void VerifyFrame(IScanParameter scanParameter)
        {
            IFrameRectangular boundingFrame = null;
            if (scanParameter.Frame is IFrameBounds)
            {
                boundingFrame = (scanParameter.Frame as IFrameBounds).BoundingFrame;
            }

            if (boundingFrame == null)
            {
                throw new ArgumentOutOfRangeException("scanParameter", "Invalid scan frame.");
            }

            _hStart = Math.Min(boundingFrame.UpperLeftCorner.HorizontalAngle, boundingFrame.LowerRightCorner.HorizontalAngle);
            _hStop = Math.Max(boundingFrame.UpperLeftCorner.HorizontalAngle, boundingFrame.LowerRightCorner.HorizontalAngle);

            _vStart = Math.Min(boundingFrame.UpperLeftCorner.VerticalAngle, boundingFrame.LowerRightCorner.VerticalAngle);
            _vStop = Math.Max(boundingFrame.UpperLeftCorner.VerticalAngle, boundingFrame.LowerRightCorner.VerticalAngle);

            if ((_hStop - _hStart) > FullCircle)
            {
                throw new ArgumentOutOfRangeException("scanParameter", "Horizontal span bigger than pi.");
            }

            _frameType = boundingFrame.FrameType;
            // A complementary frame sweeps the outside of the rectangle: corners 1.0 and 2.0
            // become a sweep from 2.0 to 1.0 + 2π ≈ 7.283.
            if (_frameType == FrameType.RectangularComplementary)
            {
                var temp = _hStart;
                _hStart = _hStop;
                _hStop = temp + FullCircle;
            }

            _hortiDegreeStep = 0;
            _vertiDegreeStep = 0;
            if (scanParameter.Resolution is ResolutionAngular)
            {
                _hortiDegreeStep = (scanParameter.Resolution as ResolutionAngular).IntervalInRadian.HorizontalAngle;
                _vertiDegreeStep = (scanParameter.Resolution as ResolutionAngular).IntervalInRadian.VerticalAngle;
            }
            else if (scanParameter.Resolution is ResolutionSpatial)
            {
                // Converts metres to radians at the current range: 0.3 m at 150 m gives a step of
                // 0.002.
                _hortiDegreeStep = (scanParameter.Resolution as ResolutionSpatial).IntervalInMeter / _scanDistance;
                _vertiDegreeStep = (scanParameter.Resolution as ResolutionSpatial).IntervalInMeter / _scanDistance;
            }
            else if (scanParameter.Resolution is ResolutionTimeBased)
            {
                var limit = (scanParameter.Resolution as ResolutionTimeBased).TimeLimit;
                var totalAngularDistance = limit.TotalSeconds * Speed;

                if (Math.Abs(totalAngularDistance - 0) < 0.00001)
                {
                    throw new ArgumentOutOfRangeException("scanParameter", "Invalid time based resolution.");
                }

                // Chooses one equal step so the frame area holds about the point budget: spans 1
                // and 0.5 with a 5 s limit give 200000 points and a step of sqrt(0.5 / 200000) ≈
                // 0.00158.
                _hortiDegreeStep = _vertiDegreeStep = Math.Sqrt(boundingFrame.HorizontalSpan
                                                                * boundingFrame.VerticalSpan / totalAngularDistance);
            }
            else
            {
                throw new ArgumentOutOfRangeException("scanParameter", "Invalid resolution");
            }

            // A zero step would make the sweep loops never advance.
            if (Math.Abs(_hortiDegreeStep - 0) < 0.000001
                || Math.Abs(_vertiDegreeStep - 0) < 0.000001)
            {
                throw new ArgumentOutOfRangeException("scanParameter", "Invalid resolution.");
            }

            _mPointFormatType = scanParameter.PointFormatType;
            _estimatedNumberPoints = (int)((_hStop - _hStart) / _hortiDegreeStep) * (int)((_vStop - _vStart) / _vertiDegreeStep);
            _estimatedFinishingTime = TimeSpan.FromSeconds(_estimatedNumberPoints / Speed);
        }

        /// <summary>
        /// Worker body running on a pool thread. A new scan resets the count, stopwatch and range;
        /// a resume keeps them so elapsed time and progress accumulate.
        /// </summary>
        private void DoStartScan(bool newScan)
        {
            _stopNow = false;
            _suspend = false;
            ScanningState = ScanState.Scanning;

            if (newScan)
            {
                _index = 0;
                _scanWatch.Reset();
                UpdateScanDistance();
            }

            _scanWatch.Start();

            // Batch buffer typed by the requested point format; luminance points are stored
            // through the base array type.
            var currentBuffer = _mPointFormatType == PointFormatType.CartesianCoordinates
                                    ? new Cartesian3DPoint[MillisecondsTimeOut]
                                    : (Cartesian3DPoint[])new Cartesian3DPointAndLuminance[MillisecondsTimeOut];
            var currentIndex = 0;

            var angleHorizontal = _hStart;
            // The last sample is at least one step short of the stop angle, matching the truncated
            // counts in the estimate.
            while (angleHorizontal <= _hStop - _hortiDegreeStep)
            {
                var angleVertical = _vStart;
                while (angleVertical <= _vStop - _vertiDegreeStep)
                {
                    // Synthetic luminance: h = 0.5 and v = 1.0 give 500 % 255 = 245.
                    var lum = (byte)(angleHorizontal * angleVertical * 1000 % 255);
                    // The vertical angle is measured from the z axis, so z = r cos v and the
                    // horizontal angle splits r sin v between x and y.
                    var perpendicularDistance = _scanDistance * Math.Sin(angleVertical);

                    var data = new Cartesian3DPoint(perpendicularDistance * Math.Sin(angleHorizontal),
                                                    perpendicularDistance * Math.Cos(angleHorizontal),
                                                    _scanDistance * Math.Cos(angleVertical));

                    currentBuffer[currentIndex] = _mPointFormatType == PointFormatType.CartesianCoordinates
                                                      ? data
                                                      : (Cartesian3DPoint)new Cartesian3DPointAndLuminance(data, lum);

                    _index++;
                    currentIndex++;

                    // A batch is flushed when full or when a request is pending, so the points
                    // gathered up to the stop or suspend are delivered first.
                    if (currentIndex == MillisecondsTimeOut || _suspend || _stopNow)
                    {
                        _elapsedTime = _scanWatch.Elapsed;

                        if (currentIndex < MillisecondsTimeOut)
                        {
                            // Shrinks a partial batch so listeners receive only filled slots.
                            Array.Resize(ref currentBuffer, currentIndex);
                        }

                        FireNewScanStatus(currentBuffer);
                        currentIndex = 0;
                        currentBuffer = _mPointFormatType == PointFormatType.CartesianCoordinates
                                            ? new Cartesian3DPoint[MillisecondsTimeOut]
                                            : (Cartesian3DPoint[])new Cartesian3DPointAndLuminance[MillisecondsTimeOut];

                        // Pause after each flush so batches arrive at a paced rate.
                        Task.Delay(TimeSpan.FromMilliseconds(300)).Wait();
                    }

                    if (_stopNow)
                    {
                        _scanWatch.Stop();
                        FireScanComplete();
                        return;
                    }

                    if (_suspend)
                    {
                        // Records the current column; a resume restarts that column from _vStart.
                        _hStart = angleHorizontal;
                        _scanWatch.Stop();
                        ScanningState = ScanState.Suspended;
                        _suspendResumeEvent.Set();
                        return;
                    }

                    angleVertical += _vertiDegreeStep;
                }

                angleHorizontal += _hortiDegreeStep;
            }

            // After a full sweep, flags are rechecked once more, so a request that arrives at the
            // end still stops or parks the scan.
            Task.Delay(TimeSpan.FromMilliseconds(250)).Wait();

            if (_stopNow)
            {
                _scanWatch.Stop();
                ScanningState = ScanState.Stopping;
                FireScanComplete();
                return;
            }

            if (_suspend)
            {
                _scanWatch.Stop();
                ScanningState = ScanState.Suspended;
                _suspendResumeEvent.Set();
                return;
            }

            _scanWatch.Stop();

            _elapsedTime = _scanWatch.Elapsed;

            // Delivers the final partial batch, if any, before completion.
            if (currentIndex > 0)
            {
                if (currentIndex < MillisecondsTimeOut)
                {
                    Array.Resize(ref currentBuffer, currentIndex);
                }

                FireNewScanStatus(currentBuffer);
            }

            FireScanComplete();
        }

        /// <summary>
        /// Reports a batch and progress. The ratio is capped at 1.0 because counting continues
        /// across resumes and can pass the estimate; with a zero estimate the ratio is infinite and
        /// is likewise capped.
        /// </summary>
        private void FireNewScanStatus(IEnumerable<I3DPoint> pointsArray)
        {
            var percentageAngular = (double)_index / _estimatedNumberPoints;
            if (percentageAngular > 1.0)
            {
                percentageAngular = 1.0;
            }

            var nStatus = new ScanEstimate(new TimeEstimate(_elapsedTime
                                                          , _estimatedFinishingTime.Subtract(_elapsedTime)
                                                          , _estimatedFinishingTime),
                                                _index,
                                                _estimatedNumberPoints - _index,
                                                _estimatedNumberPoints);

            // Reuses the array when the input already is one, avoiding a copy.
            var pointsNoLing = pointsArray as I3DPoint[] ?? pointsArray.ToArray();
            FireScanDataEvent(pointsNoLing, _mPointFormatType);
            FireScanStatusUpdateEvent(nStatus, percentageAngular);
        }

        /// <summary>
        /// Range in [150, 160) for each new scan.
        /// </summary>
        private void UpdateScanDistance() => _scanDistance = 150.0 + (new Random()).NextDouble() * 10.0;

        private void DoStartScan() => DoStartScan(true);

        private void CancelScan() => DoStartScan(false);
    }
}

/*
 * Runs device scans for the instrument and collects the resulting point files. The start methods
 * turn angles into vertex or corner pairs, store the caller's pointFormat for later parsing, clear
 * ignoredScanIds, send the request and keep the scan header file name in currentFileName. Device
 * scan updates are queued on fiQueue; OnQueueWork passes each one to HandleScanUpdate, which
 * reports progress and downloads and parses the named file through ReadScanHeader. ReadScanHeader
 * adds each file number to ignoredScanIds once its points are fired. On scan completion,
 * HandleScanComplete waits for the queue to drain, checks the received file numbers against the
 * device's file count, re-reads missing files through ReadFileEntries, and then reports the
 * completion status and any tilt error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Xnp.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Core.FileTransfer;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Types;

namespace DeviceMessages
{
    internal partial class PanoramaInstrument : WelvotroInstrument
    {
        #region Private Methods

        /// <summary>
        /// Returns only the Estimate from the device response. Unlike the start methods, it leaves
        /// pointFormat, ignoredScanIds and currentFileName unchanged.
        /// </summary>
        private ScanProgressValue CreatePolygonFrame(IFramePolygonal frame, IScanResolution resolution)
        {
            // VertexList is enumerated twice, once by Count() to size the array and once by
            // foreach to fill it, so the array keeps the list's order.
            var vertices = new PositionPairValue[frame.VertexList.Count()];
            int i = 0;
            foreach (var coord in frame.VertexList)
            {
                var c = new PositionPairValue((TD64)coord.HorizontalAngle, (TD64)coord.VerticalAngle);
                vertices[i++] = c;
            }

            var request = new ScanParameters
            {
                Resolution = GetResolutionLevel(resolution),
                PointFormat = PointFormat.Default,
                Vertices = vertices
            };

            ScanResponse response;
            SendRequestWithResponse(request, out response);
            return response.Estimate;
        }

        /// <summary>
        /// Starts a scan of the frame given by its upper left and lower right corners.
        /// </summary>
        /// <param name="haUpperLeft">The horizontal angle of the upper left corner of the frame</param>
        /// <param name="vaUpperleft">The vertical angle of the upper left corner of the frame</param>
        /// <param name="haLowerRight">The horizontal angle of the lower right corner of the frame</param>
        /// <param name="vaLowerRight">The vertical angle of the lower right corner of the frame</param>
        /// <param name="pointFormat">Specifies whether or not to return point attribute data</param>
        /// <param name="resolution">The scan resolution</param>
        internal void SendScanRange(double haUpperLeft, double vaUpperleft, double haLowerRight, double vaLowerRight, PointFormatType pointFormat, IScanResolution resolution)
        {
            // Stored before sending so that ReadScanHeader parses this scan's files with this
            // format. The request itself always carries PointFormat.Default.
            this.pointFormat = pointFormat;

            double ha1 = haUpperLeft;
            double ha2 = haLowerRight;
            // The range is unwrapped across zero by shifting only the right edge. For example,
            // left 6.0 and right 0.5 rad give ha2 = 0.5 + 2π ≈ 6.783, so the horizontal range
            // still increases. Vertical angles pass through unchanged.
            if (ha1 > ha2)
            {
                ha2 += 2 * Math.PI;
            }

            var request = new StartScanRectangularRequest
            {
                UpperLeftCorner = new PositionPairValue((TD64)haUpperLeft, (TD64)vaUpperleft),
                LowerRightCorner = new PositionPairValue((TD64)ha2, (TD64)vaLowerRight),
                PointFormat = PointFormat.Default,
                Resolution = GetResolutionLevel(resolution)
            };

            // Cleared before the request is sent, so file numbers recorded for the new scan are
            // not wiped after updates start arriving.
            ignoredScanIds.Clear();
            StartScanRectangularResponse response;
            SendRequestWithResponse(request, out response);
            // ReadFileEntries later passes this name to GetFileEntries to list the scan's files.
            currentFileName = (string)response.ScanHeaderFileName;
        }

        /// <summary>
        /// Follows the same sequence as SendScanRange, but sends the vertices as given with no
        /// angle unwrapping. The sequence is enumerated twice, so it should yield the same items
        /// each time.
        /// </summary>
        internal void StartVertexScan(IEnumerable<HaVaAngles> vertices, PointFormatType pointFormat, IScanResolution resolution)
        {
            this.pointFormat = pointFormat;

            var c = new PositionPairValue[vertices.Count()];
            int i = 0;
            foreach (var coord in vertices)
            {
                c[i++] = new PositionPairValue((TD64)coord.HorizontalAngle, (TD64)coord.VerticalAngle);
            }

            var request = new ScanDataRequest()
            {
                Vertices = c,
                PointFormat = PointFormat.Default,
                Resolution = GetResolutionLevel(resolution)
            };
            ignoredScanIds.Clear();
            ScanMessage response;
            SendRequestWithResponse(request, out response);
            currentFileName = (string)response.ScanHeaderFileName;

        }

        /// <summary>
        /// Identical to StartVertexScan except for the request and response types sent to the
        /// device.
        /// </summary>
        internal void StartVertexStream(IEnumerable<HaVaAngles> vertices, PointFormatType pointFormat, IScanResolution resolution)
        {
            this.pointFormat = pointFormat;

            var c = new PositionPairValue[vertices.Count()];
            int i = 0;
            foreach (var coord in vertices)
            {
                c[i++] = new PositionPairValue((TD64)coord.HorizontalAngle, (TD64)coord.VerticalAngle);
            }

            var request = new StartScanPolygonalFrameAngularResolutionRequest()
            {
                Vertices = c,
                PointFormat = PointFormat.Default,
                Resolution = GetResolutionLevel(resolution)
            };

            ignoredScanIds.Clear();
            StartScanPolygonalFrameAngularResolutionResponse response;
            SendRequestWithResponse(request, out response);
            currentFileName = (string)response.ScanHeaderFileName;
        }

        /// <summary>
        /// The exception may be null; HandleScanComplete passes null when the tilt status is zero.
        /// </summary>
        internal void NotifyScanError(SsiException exception, ScanCompletionStatus scanCompletionStatus)
        {
            sensor.GetInterfaceInternal<CloudScanner>().HandleScanCompletion(exception, scanCompletionStatus);
        }

        /// <summary>
        /// Sends a suspend request and waits for the reply. The stored file name and the set of
        /// read files are kept.
        /// </summary>
        internal void CancelScan()
        {
            var request = new SuspendScanRequest();
            SuspendScanResponse ret;
            SendRequestWithResponse(request, out ret);
        }

        internal void StopScan()
        {
            var request = new StopScanRequest();
            StopScanResponse ret;
            SendRequestWithResponse(request, out ret);
        }

        /// <summary>
        /// Replaces currentFileName with the header file name from the reply, so a later
        /// ReadFileEntries lists the files under that name.
        /// </summary>
        internal void ApplyScanSettings()
        {
            var request = new ScanErrorRequest();
            ScanErrorReply reply;
            SendRequestWithResponse(request, out reply);
            currentFileName = (string)reply.ScanHeaderFileName;
        }

        private void ReadScanHeader(CloudScanner scanner, FileDescriptor info)
        {
            if (scanner == null)
            {
                throw new ArgumentNullException("scanner");
            }

            // Wait until the connection is up.
            using (var waitHandle = new ManualResetEvent(false))
            {
                // The handle is never set, so WaitOne(1000) acts as a one-second sleep. If the
                // sensor reports Disconnected, the method returns without reading, and the file
                // stays unrecorded for a later retry.
                while (!Connection.IsConnected)
                {
                    waitHandle.WaitOne(1000);
                    if (sensor.ConnectionState == ConnectionState.Disconnected)
                    {
                        return;
                    }
                }
            }

            try
            {
                using (var ms = new MemoryStream())
                {
                    var writer = new BinaryWriter(ms);

                    // Copies the whole file from the scan area into memory through the writer.
                    new FileTransferDevice(deviceHandler, null).ReadFileFromDevice(FileArea.Scan, (string)info.FileName, writer);
                    // The writer leaves the stream at its end, so the stream is rewound before
                    // parsing.
                    ms.Position = 0;
                    IEnumerable<I3DPoint> points = ReadScanPoints(ms, pointFormat);
                    scanner.FireScanDataEvent(points, pointFormat);
                }
                // Recorded only after parsing and the data event succeed. Any failure jumps to the
                // log below, so the file still counts as missing.
                ignoredScanIds.Add((int)info.FileNr);
            }
            catch (Exception exception)
            {
                // The exception is logged and not rethrown, so one bad file does not stop the
                // queue or the retry loop.
                sensor.ErrorLog("ReadScanHeader", exception, "", "");
            }
        }

        /// <summary>
        ///     Reads the updated scan file and notifies the interface of the scan progress.
        /// </summary>
        /// <param name="scanner">Interface that sends the scan update</param>
        /// <param name="update">Scan update event from the device</param>
        private void HandleScanUpdate(CloudScanner scanner, ScanUpdateEvent update)
        {
            var progress = update.Estimation;
            int predictedDurationMs = (int)progress.PredictedDuration;
            int elapsedMs = (int)progress.TimeElapsed;
            // Worked example: predicted 10000 ms and elapsed 2500 ms give remaining 7500 ms and
            // portion 0.25. The remaining values are not clamped and go negative once elapsed time
            // passes the prediction.
            int remainingMs = predictedDurationMs - elapsedMs;

            var timeEst = new TimeEstimate(TimeSpan.FromMilliseconds(elapsedMs),
                TimeSpan.FromMilliseconds(remainingMs), TimeSpan.FromMilliseconds(predictedDurationMs));
            int predictedPoints = (int)progress.PredictedNrOfPoints;
            int scannedPoints = (int)progress.NrOfPointsScanned;
            int remainingPoints = predictedPoints - scannedPoints;
            var estimate = new ScanEstimate(timeEst, scannedPoints, remainingPoints, predictedPoints);
            // A zero prediction gives 0 rather than dividing by zero. The result is then clamped
            // to [0, 1]; for example, 12000 of 10000 ms becomes 1.
            double portionScanned = (predictedDurationMs == 0) ? 0 : (double)elapsedMs / (double)predictedDurationMs;
            if (portionScanned < 0)
            {
                portionScanned = 0;
            }
            if (portionScanned > 1)
            {
                portionScanned = 1;
            }

            // The file is read before the status event fires, so each update's point data is
            // raised before its progress.
            ReadScanHeader(scanner, new FileDescriptor(update.FileNr, update.FileName));
            scanner.FireScanStatusUpdateEvent(estimate, portionScanned);

            // Only an exact zero starts the task. From then on, progress is driven by local timing
            // in TrackScanProgress, on a thread-pool thread.
            if (remainingPoints == 0)
            {
                Task.Run(() => TrackScanProgress(estimate));
            }
        }

        /// <summary>
        /// Updates the estimate.
        /// </summary>
        /// <param name="estimate">The estimate.</param>
        private void TrackScanProgress(IScanEstimate estimate)
        {
            // Every 500 ms, adds local time since the start to the device's last elapsed time.
            // Example: device elapsed 8000 of 10000 ms; after about 1000 ms the portion is 0.9,
            // and after about 2000 ms it reaches 1, fires once and stops. Point counts are copied
            // unchanged. The loop also ends as soon as ScanningState becomes None.
            var DTstarted = DateTime.Now;
            var scanner = sensor.GetInterfaceInternal<CloudScanner>();
            using (var waitHandle = new ManualResetEvent(false))
            {
                while (scanner.ScanningState != ScanState.None)
                {
                    waitHandle.WaitOne(500);

                    // calculating portion scanned based on how much time has passed
                    var ourElapsedMs = (DateTime.Now - DTstarted).TotalMilliseconds;
                    var ourEstimateOfDurationMs = estimate.TimeEstimate.PredictedDuration.TotalMilliseconds;
                    var currentTimeMs = estimate.TimeEstimate.TimeElapsed.TotalMilliseconds + ourElapsedMs;

                    var newtimeEst =
                        new TimeEstimate(TimeSpan.FromMilliseconds(currentTimeMs),
                            TimeSpan.FromMilliseconds(ourEstimateOfDurationMs - currentTimeMs),
                            TimeSpan.FromMilliseconds(ourEstimateOfDurationMs));

                    var newEstimate = new ScanEstimate(newtimeEst, estimate.PointsNumberScanned,
                        estimate.PointsNumberRemaining, estimate.PointsNumberPredicted);

                    // With a zero predicted duration and positive time this divides to infinity,
                    // which the clamp below turns into 1, ending the loop.
                    double calculatedPortionScanned = currentTimeMs / ourEstimateOfDurationMs;

                    if (calculatedPortionScanned > 1)
                    {
                        calculatedPortionScanned = 1;
                    }

                    if (calculatedPortionScanned < 0)
                    {
                        calculatedPortionScanned = 0;
                    }
                    scanner.FireScanStatusUpdateEvent(newEstimate, calculatedPortionScanned);
                    if (calculatedPortionScanned >= 1)
                    {
                        break;
                    }
                }
            }
        }

        private IEnumerable<FileDescriptor> GetFileEntries(string version, FileArea area, string fileName)
        {
            // ReadFileFromDevice2 fills the list from the device for the given version tag, area
            // and file name; the method returns its Updates.
            FileUpdateList result = new FileUpdateList();
            ReadFileFromDevice2(result, version, area, fileName);
            return result.Updates;
        }

        internal bool ReadFileEntries()
        {
            // Lists the files under the header name from the last start or ApplyScanSettings call.
            var scanReadInfos = GetFileEntries("Xnp_0205", FileArea.Scan, currentFileName);
            var scanner = sensor.GetInterfaceInternal<CloudScanner>();
            foreach (var info in scanReadInfos.Where(IsNotIgnoredScan))
            {
                ReadScanHeader(scanner, info);
            }
            // This returns true only when every listed file has been received, so the outer
            // retry count re-reads any that are still missing.
            return !scanReadInfos.Any(IsNotIgnoredScan);
        }

        private void VerifyReceivedCount(int expectedCount)
        {
            // Worked example: expected 3 with {1,2,3} read gives count 3 and max 3, so the method
            // returns; {1,3} gives count 2 and max 3, so it retries. This assumes file numbers
            // start at 1 with no repeats. With nothing expected and nothing read, both values are
            // 0.
            int receivedCount = ignoredScanIds.Count();
            int highestFileNr = receivedCount == 0 ? 0 : ignoredScanIds.Max();
            if (highestFileNr == receivedCount && receivedCount == expectedCount)
            {
                // everything was read in correctly.
                return;
            }

            Func<bool> readFileEntries = new Func<bool>(ReadFileEntries);
            // Hands ReadFileEntries to the sensor's retry routine with a count of 3.
            sensor.RetryRecover(3, readFileEntries);
        }

        private void EnqueueScanUpdate(ScanUpdateEvent scanUpdateEvent)
        {
            // Updates are queued instead of handled on the event thread; OnQueueWork processes
            // them.
            fiQueue.QueueForWork(scanUpdateEvent);
        }

        private void HandleScanComplete(ScanComplete3Event scanCompleteEvent)
        {
            // Checks the received count only once queued updates have drained. If WaitForIdle
            // returns false, the check is skipped, but completion is still reported.
            bool idle = fiQueue.WaitForIdle();
            if (idle)
            {
                VerifyReceivedCount((int)scanCompleteEvent.FileCount);
            }
            SsiException ex = null;
            // Any nonzero tilt status becomes a SensorException that includes the status value;
            // otherwise ex stays null.
            if ((uint)scanCompleteEvent.TiltAnglesDifferenceStatus != 0)
            {
                ex = new SensorException(string.Format("Invalid tilt state during scanning. {0}", scanCompleteEvent.TiltAnglesDifferenceStatus));
            }
            NotifyScanError(ex, scanCompleteEvent.ScanCompletionStatus);
        }

        /// <summary>
        /// Errors raised by the queue are ignored here.
        /// </summary>
        private void OnQueueError(object sender, ProcessingQueueExceptionEventArgs<ScanUpdateEvent> args)
        {
        }

        private void OnQueueWork(object sender, ProcessingQueueEventArgs<ScanUpdateEvent> args)
        {
            // Looks up the scanner again for each queued update before passing that update on.
            var scanner = sensor.GetInterfaceInternal<CloudScanner>();
            HandleScanUpdate(scanner, args.Work);
        }
        #endregion
    }
}

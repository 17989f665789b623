/*
 * Runs a scanner on top of an instrument sensor: it checks preconditions and sends the scan range
 * for the chosen frame type, then moves the scan through Starting, Scanning, Suspended and
 * Stopping states. Each state change is signalled on an event. While a scan runs, every batch of
 * points goes to the base class's data event and, if a scan folder was given, is also written to a
 * timestamped .rwcx file. When the instrument reports completion through HandleScanCompletion,
 * that file is closed and a file event reports it. A disconnect of the sensor resets the state to
 * None.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Files;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using RWCXWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
namespace DeviceMessages
{
	internal class CloudScanner : SsiScannerBase
	{
		private readonly InstrumentSensor sensor;
		/// <summary>
		/// Held as object and cast to RWCXCloudWriter at each use; null means no file is being
		/// written, and every write and close checks that first.
		/// </summary>
		private object cloudWriter;
		/// <summary>
		/// Set from the completion report; it is not read anywhere in this class.
		/// </summary>
		private SsiException scanException;
		private string scanFileName;
		private string scanFolderPath;
		/// <summary>
		/// An AutoResetEvent releases one waiting thread per Set and then resets itself, so a
		/// waiter wakes once for each state change.
		/// </summary>
		private readonly AutoResetEvent scanStateChanged = new AutoResetEvent(false);
		public CloudScanner(InstrumentSensor sensor)
			: base((SensorBase)sensor)
		{
			this.sensor = sensor;
			((SensorBase)this.sensor).ConnectionStateChanged += OnConnectionStateChanged;
		}
		public override ScanState ScanningState
		{
			get
			{
				return base.ScanningState;
			}
			protected set
			{
				base.ScanningState = value;
				// Set runs after the base value is stored, so a woken waiter already reads the new
				// state.
				scanStateChanged.Set();
			}
		}
		private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
		{
			if (e.ConnectionState == ConnectionState.Disconnected)
			{
				ScanningState = ScanState.None;
			}
		}
		internal void HandleScanCompletion(SsiException exception, ScanCompletionStatus scanCompletionStatus)
		{
			scanException = exception;
			// Any other status leaves the state unchanged, but the completion event still fires.
			switch (scanCompletionStatus)
			{
				case ScanCompletionStatus.Completed:
					ScanningState = ScanState.None;
					break;
				case ScanCompletionStatus.StorageDeviceWriteError:
					ScanningState = ScanState.Stopped;
					break;
				case ScanCompletionStatus.Error:
					ScanningState = ScanState.Stopped;
					break;
			}
			base.FireScanComplete();
			// The file is closed and reported however the scan ended, completed, aborted or with
			// an exception.
			if (cloudWriter != null)
			{
				CloseCloudWriter();
			}
		}
		private void OpenCloudWriter(string scanFilePath)
		{
			scanFolderPath = scanFilePath;
			// The name has one-second resolution and uses the 24-hour "HH", so a scan started at
			// 14:05:09 and one started at 02:05:09 on the same day get different names.
			scanFileName = string.Format("{0:yyyy-MM-dd_HH-mm-ss}.rwcx", DateTime.Now);
			// The path is built with a backslash, so a folder "D:\Scans" gives
			// "D:\Scans\2024-01-02_14-05-09.rwcx" in the timestamp's format.
			cloudWriter = new RWCXCloudWriter(scanFolderPath + "\\" + scanFileName);
		}
		private void CloseCloudWriter()
		{
			if (cloudWriter != null)
			{
				((IDisposable)(RWCXCloudWriter)cloudWriter).Dispose();
				// The field is cleared before the file event is raised, so a handler that calls
				// back in does not close the same writer twice.
				cloudWriter = null;
				base.FireScanFileEvent(new FileInfo
				{
					Created = DateTime.Now,
					FileName = scanFileName,
					FilePath = scanFolderPath,
					Size = ((LatestScanEstimate != null) ? (uint)((uint)LatestScanEstimate.PointsNumberScanned * 8u) : 0u)
				});
			}
		}
		private void PrepareScanFile(string scanFilePath)
		{
			// A folder path opens a new writer; an empty path means no file for this scan, and a
			// writer left from an earlier scan is closed.
			if (!string.IsNullOrEmpty(scanFilePath))
			{
				OpenCloudWriter(scanFilePath);
			}
			else
			{
				if (cloudWriter != null)
				{
					CloseCloudWriter();
				}
			}
		}
		public override void FireScanDataEvent(IEnumerable<I3DPoint> pointSet, PointFormatType format)
		{
			// The sequence is turned into an array once, so the base event and the writer see the
			// same points and a lazy sequence is not enumerated twice.
			I3DPoint[] points = ((pointSet as I3DPoint[]) ?? pointSet.ToArray());
			base.FireScanDataEvent(points, format);
			if (cloudWriter != null)
			{
				WritePoints(points);
			}
		}
		private void WritePoints(IEnumerable<I3DPoint> pointSet)
		{
			RWCXWrapper.PointList pointList = new RWCXWrapper.PointList();
			foreach (I3DPoint current in pointSet)
			{
				float x = 0f;
				float y = 0f;
				float z = 0f;
				byte red = 0;
				// Points without luminance or colour are written green (0, 255, 0), and points
				// that are not Cartesian stay at the origin.
				byte green = 255;
				byte blue = 0;
				Cartesian3DPoint cartesianPoint = current as Cartesian3DPoint;
				if (cartesianPoint != null)
				{
					// Coordinates are scaled by 1000 before they are narrowed to float.
					x = (float)cartesianPoint.X * 1000f;
					y = (float)cartesianPoint.Y * 1000f;
					z = (float)cartesianPoint.Z * 1000f;
				}
				Brimeto.Ssi.Interfaces.Scanner.Points.Cartesian3DPointAndLuminance luminancePoint = current as Brimeto.Ssi.Interfaces.Scanner.Points.Cartesian3DPointAndLuminance;
				if (luminancePoint != null)
				{
					red = luminancePoint.Luminance;
					green = luminancePoint.Luminance;
					blue = luminancePoint.Luminance;
				}
				// The colour check runs after the luminance check, so if a point matches both
				// types its RGB values win.
				Brimeto.Ssi.Interfaces.Scanner.Points.Cartesian3DPointLuminanceRgb cartesian3DPointLuminanceRgb = current as Brimeto.Ssi.Interfaces.Scanner.Points.Cartesian3DPointLuminanceRgb;
				if (cartesian3DPointLuminanceRgb != null)
				{
					red = cartesian3DPointLuminanceRgb.Red;
					green = cartesian3DPointLuminanceRgb.Green;
					blue = cartesian3DPointLuminanceRgb.Blue;
				}
				pointList.Add(x, y, z, red, green, blue);
			}
			((RWCXCloudWriter)cloudWriter).AddPointToCloud(pointList);
		}
		public override void StartScan(IScanParameter scanParameter)
		{
			IFrame frame = default(IFrame);
			// The checks run in this order: connection, a null parameter, parameter type,
			// tracking, then an already running scan. None of them touches the state or the file.
			this.sensor.CheckConnected();
			if (scanParameter == null)
			{
				throw new ArgumentNullException("scanParameter");
			}
			if (!(scanParameter is ScanParameter))
			{
				throw new ArgumentException("Unsupported scan parameter.");
			}
			if (this.sensor.Instrument.IsTracking())
			{
				throw new NotSupportedModeException("Scanning cannot be started while tracking is active");
			}
			if (ScanningState == ScanState.Scanning)
			{
				throw new SensorBusyException("Scanning already started!");
			}
			try
			{
				// An empty path stays unless the manager uses internal storage access and also
				// provides a scan folder, and then no file is written.
				string scanFilePath = "";
				if (scanParameter.Manager.ScanManageType == ScanManageType.InternalStorageAccess)
				{
					IManagementExternalStorage managementExternalStorage = scanParameter.Manager as IManagementExternalStorage;
					if (managementExternalStorage != null)
					{
						scanFilePath = managementExternalStorage.ScanFileFolder;
					}
				}
				PrepareScanFile(scanFilePath);
				// The state becomes Starting before the instrument command, so the catch below can
				// put it back if the command fails.
				ScanningState = ScanState.Starting;
				sensor.CommandBegin("Start scan");
				frame = scanParameter.Frame;
				IFrameRectangular frameRectangular;
				IFrameRing frameRing;
				IFramePolygonal framePolygonal;
				IFramePlanar framePlanar;
				IFrameDome frameDome;
				IFrameFull frameFull;
				// Each branch needs both the FrameType value and a cast that succeeds; a mismatch
				// falls through to the "Invalid scan frame" exception.
				if (scanParameter.Frame.FrameType == FrameType.Rectangular && (frameRectangular = (frame as IFrameRectangular)) != null)
				{
					this.sensor.Instrument.SendScanRange(frameRectangular.UpperLeftCorner.HorizontalAngle, frameRectangular.UpperLeftCorner.VerticalAngle, frameRectangular.LowerRightCorner.HorizontalAngle, frameRectangular.LowerRightCorner.VerticalAngle, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.Ring && (frameRing = (frame as IFrameRing)) != null)
				{
					// 6.2831853071795862 is 2π, so ring, dome and full frames sweep the whole
					// horizontal circle from 0.
					this.sensor.Instrument.SendScanRange(0.0, frameRing.StartVerticalAngle, 6.2831853071795862, frameRing.StopVerticalAngle, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.RectangularComplementary && (frameRectangular = (frame as IFrameRectangular)) != null)
				{
					// The sweep starts at the lower-right angle and ends at the upper-left one,
					// and 2π is added when the end is smaller. With upper-left 1.0 and lower-right
					// 2.0, it runs from 2.0 to about 7.28.
					this.sensor.Instrument.SendScanRange(frameRectangular.LowerRightCorner.HorizontalAngle, frameRectangular.UpperLeftCorner.VerticalAngle, (!(frameRectangular.UpperLeftCorner.HorizontalAngle < frameRectangular.LowerRightCorner.HorizontalAngle)) ? frameRectangular.UpperLeftCorner.HorizontalAngle : (frameRectangular.UpperLeftCorner.HorizontalAngle + 6.2831853071795862), frameRectangular.LowerRightCorner.VerticalAngle, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.Polygonal && (framePolygonal = (frame as IFramePolygonal)) != null)
				{
					this.sensor.Instrument.StartVertexStream(framePolygonal.VertexList, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.Planar && (framePlanar = (frame as IFramePlanar)) != null)
				{
					this.sensor.Instrument.StartVertexScan(((IFramePolygonal)framePlanar).VertexList, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.Dome && (frameDome = (frame as IFrameDome)) != null)
				{
					this.sensor.Instrument.SendScanRange(0.0, 0.0, 6.2831853071795862, frameDome.VerticalAngle, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else if (scanParameter.Frame.FrameType == FrameType.Full && (frameFull = (frame as IFrameFull)) != null)
				{
					this.sensor.Instrument.SendScanRange(0.0, 0.0, 6.2831853071795862, ((IFrameVerticalLimits)frameFull).VerticalLimitMax, scanParameter.PointFormatType, scanParameter.Resolution);
				}
				else
				{
					throw new Exception("Invalid scan frame!");
				}
			}
			catch
			{
				// On any failure the state returns to ScanIdle, and the writer opened above is
				// closed.
				ScanningState = ScanState.None;
				CloseCloudWriter();
				throw;
			}
			finally
			{
				// CommandEnd runs on success and on failure, so each CommandBegin above is
				// matched.
				this.sensor.CommandEnd();
			}
			// Scanning is set only after the range or vertex command returned without throwing.
			ScanningState = ScanState.Scanning;
		}
		internal void SetScanState(ScanState state)
		{
			ScanningState = state;
		}
		/// <summary>
		/// Asks the instrument to stop the running or paused scan. The state stays Stopping until
		/// the instrument reports the scan complete.
		/// </summary>
		public override void StopScan()
		{
			this.sensor.CheckConnected();
			ScanState previousState = ScanningState;
			if (previousState != ScanState.Scanning && previousState != ScanState.Suspended)
			{
				// Stopping is a no-op unless a scan runs or is paused.
				return;
			}
			try
			{
				ScanningState = ScanState.Stopping;
				sensor.CommandBegin("Stop scan");
				sensor.Instrument.StopScan();
			}
			catch
			{
				// A failed stop request puts back Scanning or Suspended, whichever held before.
				ScanningState = previousState;
				throw;
			}
			finally
			{
				sensor.CommandEnd();
			}
		}
		/// <summary>
		/// Pauses the running scan; ResumeScan continues it.
		/// </summary>
		public override void SuspendScan()
		{
			this.sensor.CheckConnected();
			if (ScanningState != ScanState.Scanning)
			{
				// Suspending is a no-op unless a scan runs.
				return;
			}
			try
			{
				ScanningState = ScanState.Suspending;
				sensor.CommandBegin("Suspend scan");
				// The instrument's CancelScan is the command used to pause; the state becomes
				// Suspended only if it returns without throwing.
				sensor.Instrument.CancelScan();
			}
			catch
			{
				ScanningState = ScanState.Scanning;
				throw;
			}
			finally
			{
				sensor.CommandEnd();
			}
			ScanningState = ScanState.Suspended;
		}
		public override void ResumeScan()
		{
			this.sensor.CheckConnected();
			// Resuming a running scan throws, while resuming from any state other than Suspended
			// does nothing.
			if (ScanningState == ScanState.Scanning)
			{
				throw new SensorBusyException("Scan task already in progress.");
			}
			if (ScanningState != ScanState.Suspended)
			{
				return;
			}
			try
			{
				ScanningState = ScanState.Resuming;
				sensor.CommandBegin("Resume scan");
				// ApplyScanSettings is the instrument command that continues a paused scan here;
				// if it fails, the state goes back to Suspended.
				sensor.Instrument.ApplyScanSettings();
			}
			catch
			{
				ScanningState = ScanState.Suspended;
				throw;
			}
			finally
			{
				sensor.CommandEnd();
			}
			ScanningState = ScanState.Scanning;
		}
		public override IScanParameter CreateScanParameter()
		{
			// The new parameter carries the instrument's current horizontal offset and
			// F1ScanLimit.
			return new ScanParameter(this, sensor.Instrument.HorizontalOffset, sensor.Instrument.F1ScanLimit);
		}
		internal IScanEstimate EstimateScan(IFrame frame, IScanResolution resolution)
		{
			this.sensor.CheckConnected();
			// When idle with an earlier estimate, that estimate is returned for any frame and
			// resolution, without asking the instrument.
			if (LatestScanEstimate != null && ScanningState == ScanState.None)
			{
				return LatestScanEstimate;
			}
			// Only the RectangularComplementary frame type passes true to the instrument's
			// estimate.
			bool isRectangle = frame.FrameType == FrameType.RectangularComplementary;
			return sensor.Instrument.EstimateScan(frame, resolution, isRectangle);
		}
	}
}

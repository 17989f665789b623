/*
 * Runs panorama capture, scan estimates and camera control on the instrument for the vision
 * interface. A panorama starts with StartRectanglePanorama or StartPolygonPanorama, which clear
 * completedIds and keep the header file name in dataFileName; each update is queued on eventQueue
 * and ProcessPanoramaWork downloads its image and records the image number in completedIds.
 * OnPanoramaComplete waits for that queue to go idle, compares the recorded count with the
 * instrument's image number, and on a mismatch fetches the missing images listed in the header
 * file before reporting completion. Camera frames are queued on pointQueue in the same way and
 * raised by HandleCaptureWork. Video, zoom, focus and single captures map the camera to a
 * CameraId, and several of them throw the sensor's mapped exception when a request fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.XnpProtocol;
using Brimeto.Sally.CameraS;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;

namespace DeviceMessages
{
	internal partial class PanoramaInstrument : WelvotroInstrument
	{
		/// <summary>
		/// State a frame needs: HandleCaptureWork drops any frame that arrives while the sensor is
		/// in another connection state.
		/// </summary>
		private const ConnectionState ActiveConnectionState = (ConnectionState)0;

		/// <summary>
		/// ProcessPanoramaWork stops waiting for the connection once the sensor reaches this state.
		/// </summary>
		private const ConnectionState ClosedConnectionState = (ConnectionState)2;

		/// <summary>
		/// Area on the instrument where TransferPanoramaFiles reads the panorama header file named
		/// by dataFileName.
		/// </summary>
		private const FileArea PanoramaFileArea = (FileArea)9;

		/// <summary>
		/// A missing zoom parameter counts as step 1. Callers cast the result to int, so any
		/// fraction is dropped, e.g. 2.7 becomes 2.
		/// </summary>
		private static double GetZoomStep(ICaptureParameterVideoDigitalZoom zoomParam)
		{
			return (zoomParam == null) ? 1.0 : ((double)zoomParam.ZoomStep);
		}

		private void HandleCaptureWork(object sender, ProcessingQueueEventArgs<FrameReceivedEventArgs> args)
		{
			// A frame arriving while the connection is not active is dropped without being raised.
			if (this.sensor.ConnectionState != ActiveConnectionState)
			{
				return;
			}
			CameraInformation cameraInformation = this.GetCameraInformation(args.Work.Camera);
			// When hasCamera is set the frame is raised with null camera information; otherwise it
			// carries the camera mapped back from the frame's CameraId.
			CameraInformation? x = (this.hasCamera) ? null : (CameraInformation?)cameraInformation;
			// Stored before raising, so activeSettings already holds this frame's properties when
			// the FrameReceived handlers run.
			this.activeSettings = args.Work.ImageProperties;
			this.sensor.GetInterfaceInternal<VisionInterface>().RaiseFrameReceived(x, args.Work.Frame, args.Work.ImageProperties);
		}

		private void OnWorkQueueException(object sender, ProcessingQueueExceptionEventArgs<FrameReceivedEventArgs> args)
		{
		}

		private void EnqueueCaptureWork(object sender, FrameReceivedEventArgs e)
		{
			// Frame events are only queued here; nothing is raised from this handler.
			this.pointQueue.QueueForWork(e);
		}

		private void OnPanoramaQueueException(object sender, ProcessingQueueExceptionEventArgs<PanoramaUpdateEvent> args)
		{
		}

		private void ProcessPanoramaWork(object sender, ProcessingQueueEventArgs<PanoramaUpdateEvent> args)
		{
			// The event is never set, so WaitOne acts as a one-second pause between connection
			// checks; the loop has no time limit and ends only on connect or when the sensor is
			// closed.
			ManualResetEvent manualResetEvent = new ManualResetEvent(false);
			while (!Connection.IsConnected)
			{
				manualResetEvent.WaitOne(1000);
				if (this.sensor.ConnectionState == ClosedConnectionState)
				{
					return;
				}
			}
			VisionInterface visionInterface = this.sensor.GetInterfaceInternal<VisionInterface>();
			// Progress is raised for every update, including one whose image was already
			// delivered.
			visionInterface.RaisePanoramaProgress(args.Work);
			Stream content = this.DownloadFile(args.Work.FileArea, (string)args.Work.ImageFileName);
			// Images are keyed by ImagesCaptured read as an unsigned 16-bit value, the same key
			// TransferPanoramaFiles uses with ImageNumber. The download happens before this check;
			// a number already in completedIds raises no second ImageReceived.
			if (this.completedIds.Contains((int)(ushort)args.Work.Estimation.ImagesCaptured))
			{
				return;
			}
			visionInterface.RaiseImageReceived(args.Work, content);
			// Recorded only after the event is raised; VerifyImageCount later compares the count
			// of these numbers with the panorama's total.
			this.completedIds.Add((int)(ushort)args.Work.Estimation.ImagesCaptured);
		}

		public void SetState(IlluminationState state)
		{
			// The illumination is sent first and then cached in currentMode; GetState returns this
			// cached value and does not query the instrument.
			this.PrimaryReader.SetTargetIllumination(state, false, 1);
			this.currentMode = state;
		}

		public IlluminationState GetState()
		{
			return this.currentMode;
		}

		internal void StartRectanglePanorama(PositionPairValue topLeft, PositionPairValue bottomRight, PanoramaResolution2 resolution, int overlap, ExposureMode exposureMode)
		{
			double num = (double)topLeft.Horizontal;
			double num2 = (double)bottomRight.Horizontal;
			// If the left edge lies past the right edge, the right edge moves one turn (2π) on so
			// the range runs across zero; e.g. left 6.0 and right 0.5 rad become 6.0 to 6.783, a
			// 0.783 rad strip.
			if (num > num2)
			{
				bottomRight.Horizontal = (TD64)((double)bottomRight.Horizontal + 6.2831853071795862);
			}
			StartPanoramaRectangularFrameRequest fa = new StartPanoramaRectangularFrameRequest(resolution, topLeft, bottomRight, (TU8)overlap, exposureMode);
			// Cleared before the start request so image numbers from an earlier panorama cannot
			// block this panorama's images.
			this.completedIds.Clear();
			this.SendRequestWithResponse<StartPanoramaRectangularFrameResponse>(fa, out StartPanoramaRectangularFrameResponse fb);
			// Kept for TransferPanoramaFiles, which reads the image list from this header file if
			// images go missing.
			this.dataFileName = (string)fb.PanoramaHeaderFileName;
		}

		internal void StartPolygonPanorama(IEnumerable<PositionPairValue> vertices, PanoramaResolution2 resolution, int overlap, ExposureMode exposureMode)
		{
			// Vertices are sent in the order the enumerable yields them.
			StartPanoramaPolygonalFrameRequest fc = new StartPanoramaPolygonalFrameRequest(resolution, (TArray<PositionPairValue>)vertices.ToArray<PositionPairValue>(), (TU8)overlap, exposureMode);
			this.completedIds.Clear();
			this.SendRequestWithResponse<StartPanoramaPolygonalFrameResponse>(fc, out StartPanoramaPolygonalFrameResponse fd);
			this.dataFileName = (string)fd.PanoramaHeaderFileName;
		}

		private void ReportException(SsiException exception)
		{
			// The same event reports success and failure; OnPanoramaComplete passes null.
			this.sensor.GetInterfaceInternal<VisionInterface>().RaisePanoramaCompleted(exception);
		}

		private void EnqueuePanoramaUpdate(PanoramaUpdateEvent panoramaUpdateEvent)
		{
			// Only queues the update; the download and the ImageReceived event happen when the
			// queue's work is processed.
			this.eventQueue.QueueForWork(panoramaUpdateEvent);
		}

		private void OnPanoramaComplete(PanoramaCompleteEvent panoramaCompleteEvent)
		{
			// If WaitForIdle returns false the image count is not checked, but completion is still
			// reported.
			if (this.eventQueue.WaitForIdle())
			{
				this.VerifyImageCount((int)panoramaCompleteEvent.ImageNumber);
			}
			this.ReportException(null);
		}

		internal global::Brimeto.Ssi.Interfaces.Vision.Panorama.IPanoramaEstimate EstimateRectanglePanorama(PositionPairValue topLeft, PositionPairValue bottomRight, PanoramaResolution2 resolution, int overlap)
		{
			double num = (double)topLeft.Horizontal;
			double num2 = (double)bottomRight.Horizontal;
			if (num > num2)
			{
				bottomRight.Horizontal = (TD64)((double)bottomRight.Horizontal + 6.2831853071795862);
			}
			EstimatePanoramaRectangularFrameRequest fg = new EstimatePanoramaRectangularFrameRequest(resolution, topLeft, bottomRight, (TU8)overlap);
			this.SendRequest(fg);
			this.SendRequestWithResponse<EstimatePanoramaRectangularFrameResponse>(fg, out EstimatePanoramaRectangularFrameResponse fh);
			// DateTime.Now is passed as the start time, so the elapsed part is about zero and the
			// remaining time equals the predicted total.
			return CreatePanoramaEstimate((int)((ushort)fh.Estimation.ImagesCaptured), (int)((ushort)fh.Estimation.ImagesTotal), DateTime.Now, (int)fh.Estimation.TimePredicted, this.sensor.XnpConnection.UsesCirronet);
		}

		internal global::Brimeto.Ssi.Interfaces.Vision.Panorama.IPanoramaEstimate EstimatePolygonPanorama(IEnumerable<PositionPairValue> vertices, PanoramaResolution2 resolution, int overlap)
		{
			EstimatePanoramaPolygonalFrameRequest fi = new EstimatePanoramaPolygonalFrameRequest(resolution, (TArray<PositionPairValue>)vertices.ToArray<PositionPairValue>(), (TU8)overlap);
			this.SendRequest(fi);
			this.SendRequestWithResponse<EstimatePanoramaPolygonalFrameResponse>(fi, out EstimatePanoramaPolygonalFrameResponse fj);
			return CreatePanoramaEstimate((int)((ushort)fj.Estimation.ImagesCaptured), (int)((ushort)fj.Estimation.ImagesTotal), DateTime.Now, (int)fj.Estimation.TimePredicted, this.sensor.XnpConnection.UsesCirronet);
		}

		/// <summary>
		/// Builds elapsed, remaining and total time. Over a radio link 1000 ms is added per image:
		/// 12 images with 30000 ms predicted give 42000 ms total; with 5000 ms elapsed, 37000 ms
		/// remain. Remaining turns negative once elapsed passes the total.
		/// </summary>
		internal static PanoramaEstimate CreatePanoramaEstimate(int imagesDone, int imagesTotal, DateTime startTime, int msPredicted, bool connectionViaRadio)
		{
			TimeSpan timeSpan = DateTime.Now.Subtract(startTime);
			int num = (int)timeSpan.TotalMilliseconds;
			if (connectionViaRadio)
			{
				msPredicted += imagesTotal * 1000;
			}
			TimeEstimate estimate = new TimeEstimate(TimeSpan.FromMilliseconds((double)num), TimeSpan.FromMilliseconds((double)msPredicted) - TimeSpan.FromMilliseconds((double)num), TimeSpan.FromMilliseconds((double)msPredicted));
			return new PanoramaEstimate(imagesDone, imagesTotal, estimate);
		}

		private void VerifyImageCount(int expectedCount)
		{
			// Nothing happens when every image was recorded; otherwise TransferPanoramaFiles is
			// handed to sensor.RetryRecover with a count of 3.
			if (this.completedIds.Count() == expectedCount)
			{
				return;
			}
			Func<bool> fail = this.TransferPanoramaFiles;
			this.sensor.RetryRecover(3, fail);
		}

		/// <summary>
		/// Walks the image list from the panorama header file and fetches each image whose number
		/// is not yet in completedIds, raising it with an empty CaptureProgress; images already
		/// delivered are skipped without a download. Returns true once the list is done.
		/// </summary>
		private bool TransferPanoramaFiles()
		{
			IEnumerable<ImageUpdateInfo> enumerable = this.ReadDataFile("Xnp_0206", PanoramaFileArea, this.dataFileName);
			VisionInterface visionInterface = this.sensor.GetInterfaceInternal<VisionInterface>();
			foreach (ImageUpdateInfo fileTransferXmlInternal in enumerable)
			{
				if (this.completedIds.Contains((int)(ushort)fileTransferXmlInternal.ImageNumber))
				{
					continue;
				}
				Stream content = this.DownloadFile(fileTransferXmlInternal.FileArea, (string)fileTransferXmlInternal.ImageFileName);
				PanoramaUpdateEvent interfaceData = new PanoramaUpdateEvent
				{
					ImageFileName = fileTransferXmlInternal.ImageFileName,
					FileArea = fileTransferXmlInternal.FileArea,
					ImgProperties = fileTransferXmlInternal.ImgProperties,
					Estimation = new CaptureProgress()
				};
				visionInterface.RaiseImageReceived(interfaceData, content);
				this.completedIds.Add((int)(ushort)fileTransferXmlInternal.ImageNumber);
			}
			return true;
		}

		/// <summary>
		/// Parses the header file into an ImageUpdateList and returns its entries; a wrong version
		/// tag makes ReadFileFromDevice2 throw.
		/// </summary>
		private IEnumerable<ImageUpdateInfo> ReadDataFile(string version, FileArea area, string fileName)
		{
			ImageUpdateList value = new ImageUpdateList();
			this.ReadFileFromDevice2(value, version, area, fileName);
			return value.UpdateInfos;
		}

		private void ReadFileFromDevice2(DeviceValueType file, string version, FileArea area, string fileName)
		{
			// The whole file is read into memory first, then parsed from its first byte.
			using (MemoryStream memoryStream = new MemoryStream())
			{
				BinaryWriter fileWriter = new BinaryWriter(memoryStream);
				new FileTransferDevice(this.deviceHandler, (ILogModel)null).ReadFileFromDevice(area, fileName, fileWriter);
				memoryStream.Position = 0L;
				using (BinaryReader binaryReader = new BinaryReader(memoryStream))
				{
					// The first ten characters hold the tag and need only begin with version,
					// ignoring case; with Xnp_0206 the two characters after it are not checked.
					if (!new string(binaryReader.ReadChars(10)).StartsWith(version, StringComparison.OrdinalIgnoreCase))
					{
						throw new SsiException("Invalid data file", 0);
					}
					// Skips the 4-byte field after the tag; the length passed on is what follows
					// the tag and this field.
					binaryReader.ReadInt32();
					file.ParseBinaryStream(binaryReader, (int)(memoryStream.Length - 14L));
				}
			}
		}

		internal IScanEstimate EstimateScan(IFrame frame, IScanResolution resolution, bool complementary)
		{
			ScanProgressValue estimate;
			// The estimate request depends on the frame type: Polygonal and Planar frames are cast
			// to IFramePolygonal, the bounded types use their bounding rectangle, and any other
			// type throws.
			switch (frame.FrameType)
			{
			case FrameType.Polygonal:
				estimate = this.EstimatePolygonalScan((IFramePolygonal)frame, resolution);
				break;
			case FrameType.Planar:
				estimate = this.CreatePolygonFrame((IFramePolygonal)frame, resolution);
				break;
			case FrameType.Rectangular:
			case FrameType.RectangularComplementary:
			case FrameType.Dome:
			case FrameType.Ring:
			case FrameType.Full:
				estimate = this.CalculateFrameEstimate(frame, resolution, complementary);
				break;
			default:
				throw new Exception("Invalid FrameType for estimation.");
			}
			// The instrument returns the duration in milliseconds along with the predicted point
			// count.
			int item = (int)estimate.PredictedNrOfPoints;
			return new ScanEstimate(TimeSpan.FromMilliseconds((double)(int)estimate.PredictedDuration), item);
		}

		private ScanProgressValue CalculateFrameEstimate(IFrame frame, IScanResolution resolution, bool complementary)
		{
			// Frames not implementing IFrameBounds, or with a null bounding frame, are rejected.
			IFrameRectangular boundingFrame = ((frame is IFrameBounds) ? (frame as IFrameBounds).BoundingFrame : null);
			if (boundingFrame == null)
			{
				throw new Exception("The scanner supports only frames providing a bounding rectangular frame.");
			}
			double horizontalAngle;
			double horizontalAngle2;
			double verticalAngle;
			double verticalAngle2;

			HaVaAngles u = boundingFrame.UpperLeftCorner;
			horizontalAngle = u.HorizontalAngle;
			u = boundingFrame.UpperLeftCorner;
			verticalAngle = u.VerticalAngle;
			u = boundingFrame.LowerRightCorner;
			horizontalAngle2 = u.HorizontalAngle;
			u = boundingFrame.LowerRightCorner;
			verticalAngle2 = u.VerticalAngle;

			EstimateScanTimeRequest os = new EstimateScanTimeRequest
			{
				Resolution = GetResolutionLevel(resolution),
				PointFormat = PointFormat.Default
			};
			// A complementary frame covers the horizontal range outside the rectangle, so the
			// corners swap and the range runs from the right edge to the left edge, plus 2π when
			// needed; e.g. left 1.0 and right 2.0 rad give 2.0 to 7.283, a span of 2π − 1.0.
			if (complementary)
			{
				if (horizontalAngle < horizontalAngle2)
				{
					horizontalAngle += 6.283185307179586;
				}
				os.UpperLeftCorner = new PositionPairValue((TD64)horizontalAngle2, (TD64)verticalAngle);
				os.LowerRightCorner = new PositionPairValue((TD64)horizontalAngle, (TD64)verticalAngle2);
			}
			else
			{
				// Same wrap as for panoramas: a left edge past the right edge moves the right edge
				// on by 2π.
				if (horizontalAngle > horizontalAngle2)
				{
					horizontalAngle2 += 6.283185307179586;
				}
				os.UpperLeftCorner = new PositionPairValue((TD64)horizontalAngle, (TD64)verticalAngle);
				os.LowerRightCorner = new PositionPairValue((TD64)horizontalAngle2, (TD64)verticalAngle2);
			}
			this.SendRequestWithResponse<EstimateScanTimeResponse>(os, out EstimateScanTimeResponse ot);
			return ot.Estimation;
		}

		private ScanProgressValue EstimatePolygonalScan(IFramePolygonal frame, IScanResolution resolution)
		{
			// The estimate covers the polygon itself, with its vertices in list order.
			EstimateScanTimePolygonalFrameAngularResolutionRequest request = new EstimateScanTimePolygonalFrameAngularResolutionRequest(GetResolutionLevel(resolution), PointFormat.Default, (TArray<PositionPairValue>)frame.VertexList.Select((HaVaAngles vertex) => new PositionPairValue((TD64)vertex.HorizontalAngle, (TD64)vertex.VerticalAngle)).ToArray<PositionPairValue>());
			this.SendRequestWithResponse<EstimateScanTimePolygonalFrameAngularResolutionResponse>(request, out EstimateScanTimePolygonalFrameAngularResolutionResponse response);
			return response.Estimation;
		}

		private Stream DownloadFile(FileArea area, string fileName)
		{
			// The whole file is held in memory; the stream is returned undisposed, so whoever
			// receives it holds it.
			MemoryStream memoryStream = new MemoryStream();
			new FileTransferDevice(this.deviceHandler, (ILogModel)null).ReadFileFromDevice(area, fileName, new BinaryWriter(memoryStream));
			// Rewinds so the receiver reads the file from its first byte.
			memoryStream.Position = 0L;
			return memoryStream;
		}

		internal void StopPanoramaCapture()
		{
			// The end of the panorama is reported by the panorama complete event, not here.
			this.SendRequestWithResponse<StopPanoramaResponse>(new StopPanoramaRequest(), out StopPanoramaResponse response);
		}

		internal int GetCameraExposureTime(CameraInformation cameraInformation)
		{
			this.SendRequestWithResponse<GetExposureResponse>(new GetExposureRequest(this.GetCameraId(cameraInformation)), out GetExposureResponse response);
			// The exposure time is narrowed through float to int, dropping any fraction, e.g. 12.7
			// becomes 12.
			return (int)(float)response.ExposureSettings.ExposureTime;
		}

		/// <summary>
		/// Maps a camera of the vision interface to the instrument's camera id. The numbered
		/// cameras and the wide, tele and zoom images name the same cameras: the overview camera,
		/// the telescope camera and the plummet camera that the calibration camera measures with.
		/// </summary>
		internal CameraId GetCameraId(CameraInformation cameraInformation)
		{
			switch (cameraInformation)
			{
			case CameraInformation.OverviewCamera:
			case CameraInformation.Camera0:
			case CameraInformation.Wide:
			case CameraInformation.WideXs:
				return CameraId.OverviewCamera;
			case CameraInformation.TelescopeCamera:
			case CameraInformation.Camera1:
			case CameraInformation.Tele:
			case CameraInformation.ZoomImage:
				return CameraId.TeleCamera;
			case CameraInformation.Camera2:
			case CameraInformation.Calibration:
				return CameraId.PlummetCamera;
			default:
				// None and any value not listed throw, so the None that GetCameraInformation
				// returns for an unknown id cannot be mapped back.
				throw new ArgumentOutOfRangeException("cameraInformation");
			}
		}

		/// <summary>
		/// Maps an instrument camera id back to the camera of the vision interface; an id the
		/// vision interface has no camera for gives None.
		/// </summary>
		private CameraInformation GetCameraInformation(CameraId cameraId)
		{
			// Each id maps to a single name, so a round trip normalises the camera; e.g. Camera0
			// or Wide come back as OverviewCamera.
			switch (cameraId)
			{
			case CameraId.OverviewCamera:
				return CameraInformation.OverviewCamera;
			case CameraId.TeleCamera:
				return CameraInformation.TelescopeCamera;
			case CameraId.PlummetCamera:
				return CameraInformation.Calibration;
			default:
				return CameraInformation.None;
			}
		}

		/// <summary>
		/// Reads the imaging properties of a camera: its id, its intrinsic calibration and pixel
		/// size, and its collimation against the telescope.
		/// </summary>
		internal IEnumerable<IImagingProperty> GetCameraProperties(CameraInformation cameraInformation)
		{
			CameraId cameraId = this.GetCameraId(cameraInformation);
			IRequestInfo requestInfo = this.PrimaryReader.GetIntrinsicProperties(cameraId, out CameraIntrinsics intrinsics);
			// A failed intrinsics request throws before any angles are computed.
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
			// The collimation angles come from GetCameraAngles, fed with the principal distance in
			// pixels.
			this.GetCameraAngles(cameraInformation, (double)intrinsics.PrincipalDistanceInPixels, out double ha, out double va);
			return new List<IImagingProperty>
			{
				new CameraImagePropertyCameraId((int)cameraId),
				new ImagePropertyIntrinsic((int)(uint)intrinsics.WidthPixels, (int)(uint)intrinsics.HeightPixels, (double)intrinsics.PrincipalDistanceInPixels, (double)intrinsics.PrincipalPointColumnInPixels, (double)intrinsics.PrincipalPointRowInPixels),
				new ImagePropertyCameraSpecs((double)intrinsics.PixelSize),
				new CameraImagePropertyCalibration(ha, va)
			};
		}

		/// <summary>
		/// Captures one image with the camera and downloads it. Brightness and white balance
		/// parameters are not sent with the capture itself: the capture uses the camera's settings,
		/// with the brightness given, if any.
		/// </summary>
		internal Stream CaptureImage(ICaptureParameter[] captureParameters, CameraInformation cameraInformation, out CaptureSettings captureSettings)
		{
			CameraSettings cameraSettings = new CameraSettings(this.GetCameraId(cameraInformation));
			// SingleOrDefault throws if more than one brightness parameter is passed; with none,
			// the camera keeps its own brightness.
			ICaptureParameterBrightness brightness = captureParameters.OfType<ICaptureParameterBrightness>().SingleOrDefault();
			if (brightness != null)
			{
				cameraSettings.Brightness = (TS16)(short)brightness.Brightness;
			}
			MemoryStream memoryStream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(memoryStream);
			// The image is written into memoryStream through writer, and captureSettings comes
			// back from the reader.
			IRequestInfo requestInfo = this.PrimaryReader.CaptureImage(cameraSettings, out captureSettings, out string fileName, ref writer);
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
			memoryStream.Position = 0L;
			return memoryStream;
		}

		/// <summary>
		/// Changes the running video: the zoom step and the picture quality given. The result of
		/// the zoom request is returned; without a zoom parameter the result is Ok.
		/// </summary>
		internal IRequestInfo ChangeVideoParameters(IVideoCaptureParameter[] captureParameters, CameraInformation cameraInformation)
		{
			IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);
			ICaptureParameterVideoDigitalZoom zoom = captureParameters.OfType<ICaptureParameterVideoDigitalZoom>().SingleOrDefault();
			if (zoom != null)
			{
				// A failed zoom is returned to the caller rather than thrown, and the quality is
				// still applied.
				requestInfo = this.PrimaryReader.ZoomVideo(this.GetCameraId(cameraInformation), (int)GetZoomStep(zoom));
			}
			ICaptureParameterVideoQuality quality = captureParameters.OfType<ICaptureParameterVideoQuality>().SingleOrDefault();
			if (quality != null)
			{
				// The quality from 0 to 1 is sent as a JPEG quality from 0 to 100.
				this.PrimaryReader.SetJpegQuality((int)(quality.Quality * 100.0));
			}
			return requestInfo;
		}

		internal void GetZoomLimits(CameraInformation cameraInformation, out int minZoom, out int maxZoom)
		{
			this.PrimaryReader.GetZoomLimits(this.GetCameraId(cameraInformation), out minZoom, out maxZoom);
		}

		/// <summary>
		/// The zoom step the camera streams with, as last accepted by the instrument.
		/// </summary>
		internal int GetVideoZoom(CameraInformation cameraInformation)
		{
			// Read from the reader's cameraSettings, which is keyed by CameraId, rather than
			// requested from the instrument.
			return this.PrimaryReader.cameraSettings[this.GetCameraId(cameraInformation)].Zoom;
		}

		/// <summary>
		/// Starts the video of the camera at the zoom step given, 1 without a zoom parameter, and
		/// sets the picture quality given once the stream runs.
		/// </summary>
		internal void StartVideo(IVideoCaptureParameter[] captureParameters, CameraInformation cameraInformation)
		{
			ICaptureParameterVideoDigitalZoom zoom = captureParameters.OfType<ICaptureParameterVideoDigitalZoom>().SingleOrDefault();
			// Without a zoom parameter streaming starts at step 1; a failed start throws before
			// the quality is set.
			IRequestInfo requestInfo = this.PrimaryReader.StartStreaming(this.GetCameraId(cameraInformation), (int)GetZoomStep(zoom));
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
			ICaptureParameterVideoQuality quality = captureParameters.OfType<ICaptureParameterVideoQuality>().SingleOrDefault();
			if (quality != null)
			{
				// Scaled to 0–100 as in ChangeVideoParameters, e.g. 0.75 gives 75.
				this.PrimaryReader.SetJpegQuality((int)(quality.Quality * 100.0));
			}
		}

		/// <summary>
		/// The instrument streams one camera at a time, so a running stream is stopped before
		/// another one starts.
		/// </summary>
		internal void StopActiveVideo()
		{
			// Without a connection no stop request is sent; otherwise the camera stopped is the
			// sensor's ActiveCamera.
			if (this.PrimaryReader.IsConnected)
			{
				this.StopVideo(this.sensor.ActiveCamera);
			}
		}

		internal void StopVideo(CameraInformation cameraInformation)
		{
			// A refused stop throws the sensor's mapped exception.
			IRequestInfo requestInfo = this.PrimaryReader.StopStreaming(this.GetCameraId(cameraInformation));
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
		}

		/// <summary>
		/// Sets how the focus moves. The focus belongs to the telescope, so the camera is not sent.
		/// </summary>
		internal void SetFocusMoveKind(FocusMoveKind moveKind, CameraInformation cameraInformation)
		{
			IRequestInfo requestInfo = this.PrimaryReader.SetOperatingMode(moveKind);
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
		}

		internal void FocusAbsolute(double distance, CameraInformation cameraInformation)
		{
			// As in SetFocusMoveKind, the camera is not sent; the distance goes to the reader as
			// TD64 and a refusal throws the mapped exception.
			IRequestInfo requestInfo = this.PrimaryReader.FocusAbsolute((TD64)distance);
			if (!requestInfo.IsOk)
			{
				throw this.sensor.MapToException(requestInfo.Status, requestInfo.ErrorInfo, Connection.RootCauses);
			}
		}
	}
}

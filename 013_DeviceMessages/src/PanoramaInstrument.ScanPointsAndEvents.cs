/*
 * Adapts an instrument connection to the scanner interfaces: it maps requested scan resolutions to
 * device levels, parses binary scan-point files and routes incoming device events. Requests go
 * through thin wrappers that add this instrument's device handler to each Connection call. Events
 * arrive through OnEventReceived and are chained onto one task sequence, so HandleEvent runs for
 * one event at a time. HandleEvent sends successful events to per-type handlers and turns failed
 * ones into reported exceptions, scan errors or a tracking stop.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Common.HelpClasses;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;
using ConnectionState = Brimeto.Ssi.Connection.ConnectionState;

namespace DeviceMessages
{
	internal partial class PanoramaInstrument : WelvotroInstrument
	{
		/// <summary>
		/// Plain holder for a status message and a log message, exposed through ILogModel.
		/// </summary>
		private class LogMessageModel : ILogModel
		{
			private LogMessage statusString;

			private LogMessage logString;

			public LogMessage StatusString
			{
				get
				{
					return statusString;
				}
				set
				{
					statusString = value;
				}
			}

			public LogMessage LogString
			{
				get
				{
					return logString;
				}
				set
				{
					logString = value;
				}
			}
		}

		/// <summary>
		/// Maps a preset or an angular interval to one of four device resolution levels; any other
		/// resolution type, or a preset type the switch does not list, ends in the exception at the
		/// bottom.
		/// </summary>
		private static ScanResolution GetResolutionLevel(IScanResolution resolution)
		{
			if (resolution is IResolutionPreset)
			{
				switch (((IResolutionPreset) resolution).PresetType)
				{
					case PresetType.Standard:
						return ScanResolution.ScanResolution_STANDARD;
					case PresetType.Fine:
						return ScanResolution.ScanResolution_HIGH;
					case PresetType.SuperFine:
						return ScanResolution.ScanResolution_ULTRA;
					case PresetType.Extreme:
						return ScanResolution.ScanResolution_EXTREME;
				}
			}

			// An angular interval picks the level whose step in radians is nearest its horizontal
			// angle. For 0.0004 the differences are 0.0006, 0.0001, 0.00015 and 0.000275, so index
			// 1, HIGH, is chosen.
			if (resolution is IResolutionAngular)
			{
				ScanResolution[] resolutionItems = new[]
					                                   {
						                                   ScanResolution.ScanResolution_STANDARD,
						                                   ScanResolution.ScanResolution_HIGH,
						                                   ScanResolution.ScanResolution_ULTRA,
						                                   ScanResolution.ScanResolution_EXTREME
					                                   };
				// Each step pairs by index with resolutionItems above, so both arrays must keep
				// the same order and length.
				double[] angularIncrements = new[] {0.001, 0.0005, 0.00025, 0.000125};
				int resolutionItemIndex = 0;
				double difference = double.MaxValue;
				var intervalAngular = (IResolutionAngular) resolution;
				var intervalInRadians = intervalAngular.IntervalInRadian;
				for (int i = 0; i < angularIncrements.Length; i++)
				{
					double newDifference = Math.Abs(intervalInRadians.HorizontalAngle - angularIncrements[i]);
					// The strict comparison keeps the earlier, coarser level when two steps are
					// equally close.
					if (newDifference < difference)
					{
						difference = newDifference;
						resolutionItemIndex = i;
					}
				}

				return resolutionItems[resolutionItemIndex];
			}

			throw new ArgumentOutOfRangeException("Invalid scan resolution type!");
		}

		/// <summary>
		/// Reads a header, a layout count and a point count, then fixed-size point records until
		/// the end of the stream; the reader is disposed on return, and so is the stream.
		/// </summary>
		private static IEnumerable<I3DPoint> ReadScanPoints(Stream scanPointStream, PointFormatType scanPointFormatType)
		{
			using (var reader = new BinaryReader(scanPointStream))
			{
				// The first 10 characters must start with the format tag, compared without regard
				// to case.
				if (new string(reader.ReadChars(10)).StartsWith("Xnp_0204", StringComparison.OrdinalIgnoreCase) == false)
				{
					throw new SsiException("Invalid scan data file", 0);
				}

				// This value is only read to move the stream to the point count that follows.
				uint numberOfScanLayoutItems = reader.ReadUInt32();
				Cartesian3DPoint[] scanPoints;
				Int32 numberOfPoints;
				int currentPointIndex = 0;

				numberOfPoints = reader.ReadInt32();
				// Each record is three floats and one luminance byte, 13 bytes. With 130 bytes
				// left after the count, at most 10 points are accepted.
				const int bytesPerPoint = 3 * sizeof(float) + sizeof(byte);
				if (numberOfPoints < 0 || numberOfPoints > (scanPointStream.Length - scanPointStream.Position) / bytesPerPoint)
				{
					throw new SsiException("Invalid scan data file", 0);
				}

				// Luminance formats use the derived array type, so the cast below stores either
				// kind in the same array.
				scanPoints = scanPointFormatType == PointFormatType.CartesianCoordinates
					             ? new Cartesian3DPoint[numberOfPoints]
					             : new Cartesian3DPointAndLuminance[numberOfPoints];

				while (scanPointStream.Position < scanPointStream.Length)
				{
					// Records beyond the declared count mean the file is inconsistent, so the read
					// stops with an error.
					if (currentPointIndex >= numberOfPoints)
					{
						throw new SsiException("Invalid scan data file", 0);
					}

					float x = reader.ReadSingle();
					float y = reader.ReadSingle();
					float z = reader.ReadSingle();
					int luminance = reader.ReadByte();

					var cartesian3DPoint = new Cartesian3DPoint(x, y, z);
					// The luminance byte is always read to keep records aligned, but it is stored
					// only for the luminance format.
					scanPoints[currentPointIndex++] = (Cartesian3DPoint) (scanPointFormatType == PointFormatType.CartesianCoordinates
						                            ? (object) cartesian3DPoint
						                            : new Cartesian3DPointAndLuminance((ICartesian3DPoint) cartesian3DPoint, (byte) luminance));
				}

				return scanPoints;
			}
		}

		/// <summary>
		/// These wrappers pass deviceHandler on every Connection call, so callers give only request
		/// and event types.
		/// </summary>
		private void SendRequestAndWaitForEvent<TEventData>(IRequestData requestData, int timeOutMs, out TEventData eventData) where TEventData : class, IEventData
		{
			Connection.SendRequestAndWaitForEvent(requestData, deviceHandler, timeOutMs, out eventData);
		}

		private void WaitForEvent<TEventData>(out TEventData eventData) where TEventData : class, IEventData
		{
			Connection.WaitForEvent(deviceHandler, out eventData);
		}

		private void SendRequest(IRequestData requestData)
		{
			Connection.SendRequest(requestData, deviceHandler);
		}

		private void SendRequestWithResponse<TResponseData>(IRequestData requestData, out TResponseData responseData) where TResponseData : class, IResponseData
		{
			Connection.SendRequest(requestData, deviceHandler, out responseData);
		}

		private void OnResponseReceived(object sender, FiHeader headFi, IEventData eventData)
		{
			Type type = eventData.GetType();
		}

		/// <summary>
		/// Does nothing while the sensor is not connected. With Ok status, events go by exact
		/// runtime type, so a subclass of a listed event type matches no branch.
		/// </summary>
		private void HandleEvent(FiHeader headFi, IEventData eventData)
		{
			if (sensor.ConnectionState == ConnectionState.Connected)
			{
				Type type = eventData.GetType();
				if (headFi.RequestStatus == RequestStatus.Ok)
				{
					if (type == typeof(MeasureCompleteEvent))
					{
						MeasureCompleteEvent measureCompleteEvent = (MeasureCompleteEvent) eventData;
						ProcessMeasureData(true, measureCompleteEvent.MeasureData);
						return;
					}

					if (type == typeof(MeasureUpdateEvent))
					{
						MeasureUpdateEvent measureUpdateEvent = (MeasureUpdateEvent) eventData;
						ProcessMeasureData(false, measureUpdateEvent.MeasureData);
						return;
					}

					if (type == typeof(ChangeFaceCompleteEvent))
					{
						return;
					}

					if (type == typeof(BubbleTiltUpdateEvent2))
					{
						BubbleTiltUpdateEvent2 bubbleTiltUpdateEvent = (BubbleTiltUpdateEvent2) eventData;
						ApplyTilt(bubbleTiltUpdateEvent.BubbleTilt);
						return;
					}

					if (type == typeof(TrackingEvent))
					{
						TrackingEvent trackingEvent = (TrackingEvent) eventData;
						ProcessMeasurementBatch(trackingEvent.Data);
						return;
					}

					if (type == typeof(InstrumentStatusEvent2))
					{
						ApplyStatusEvent((InstrumentStatusEvent2) eventData);
						return;
					}

					// These completion events need no action here and are acknowledged by
					// returning.
					if (type == typeof(JoystickTurnCompleteEvent2) || type == typeof(TurnToCompleteEvent) || type == typeof(TiltCalibrationCompleteEvent2) || type == typeof(TrackerCollimationErrorCalcCompleteEvent) || type == typeof(SearchCompleteEvent))
					{
						return;
					}

					if (type == typeof(ScanUpdateEvent))
					{
						EnqueueScanUpdate((ScanUpdateEvent) eventData);
						return;
					}

					if (type == typeof(ScanComplete3Event))
					{
						HandleScanComplete((ScanComplete3Event) eventData);
						return;
					}

					if (type == typeof(PanoramaUpdateEvent))
					{
						EnqueuePanoramaUpdate((PanoramaUpdateEvent) eventData);
						return;
					}

					if (type == typeof(PanoramaCompleteEvent))
					{
						OnPanoramaComplete((PanoramaCompleteEvent) eventData);
						return;
					}

					if (type == typeof(CollimationCalibrationComplete) || type == typeof(RotationCenterCalibrationComplete))
					{
						// All unhandled
					}

					return;
				}

				// A failed status is wrapped from the header; when the payload is itself an
				// ErrorEvent, its ErrorInfo is used for the mapped exception instead.
				var headerErrorEvent = new ErrorEvent(headFi);
				ErrorEvent errorEvent = headerErrorEvent;
				if (type == typeof(ErrorEvent))
				{
					errorEvent = (ErrorEvent) eventData;
				}

				if (headerErrorEvent.EventFiHeader.MessageId == (TU8) 2 && headerErrorEvent.EventFiHeader.InterfaceId == (TU8) 49)
				{
					// An aborted request waits for the event queue to drain before the exception
					// is reported.
					if (headerErrorEvent.EventFiHeader.RequestStatus == RequestStatus.Aborted)
					{
						eventQueue.WaitForIdle();
					}

					ReportException(sensor.MapToException(headerErrorEvent.EventFiHeader.RequestStatus, errorEvent.ErrorInfo, Connection.RootCauses));
				}

				if (headerErrorEvent.EventFiHeader.MessageId == (TU8) 18 && headerErrorEvent.EventFiHeader.InterfaceId == (TU8) 14)
				{
					NotifyScanError(sensor.MapToException(headerErrorEvent.EventFiHeader.RequestStatus, errorEvent.ErrorInfo, Connection.RootCauses), ScanCompletionStatus.Error);
				}

				if (headerErrorEvent.EventFiHeader.MessageId == (TU8) 1 && headerErrorEvent.EventFiHeader.InterfaceId == (TU8) 14)
				{
					// The sensor error is raised on a separate task so this handler goes on to
					// send the stop request; a failed stop is only written to the console.
					Task.Run(() => sensor.FireSensorError(headerErrorEvent));
					try
					{
						SendRequest(new StopTrackingRequest2());
					}
					catch (Exception ex)
					{
						Console.WriteLine("Emergency tracking stop failed due to {0}", ex);
					}
				}
			}
		}

		/// <summary>
		/// Guards reading and replacing lastReceivedEventTask so two arriving events cannot chain
		/// onto the same predecessor.
		/// </summary>
		private readonly object receivedEventOrderLock = new object();

		/// <summary>
		/// Starts as a completed task, so the first event's handler is scheduled at once.
		/// </summary>
		private Task lastReceivedEventTask = Task.FromResult(0);

		/// <summary>
		/// Each event is handled on a thread-pool task, chained so that handlers run one at a time
		/// in arrival order.
		/// </summary>
		private void OnEventReceived(object sender, FiHeader headFi, IEventData eventData)
		{
			lock (receivedEventOrderLock)
			{
				// ContinueWith without options runs whether the previous handler succeeded or
				// threw, so one failing event does not stop later ones.
				lastReceivedEventTask = lastReceivedEventTask.ContinueWith(t => HandleEvent(headFi, eventData), TaskScheduler.Default);
			}
		}

		/// <summary>
		/// Compares the file number, cast to int, with the ids in ignoredScanIds.
		/// </summary>
		private bool IsNotIgnoredScan(FileDescriptor scanUpdateInfo)
		{
			return !ignoredScanIds.Contains((int) scanUpdateInfo.FileNr);
		}
	}
}

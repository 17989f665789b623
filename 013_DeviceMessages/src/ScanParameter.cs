using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DeviceMessages
{
	/// <summary>
	/// The scan parameter CloudScanner creates and accepts. Its frames are the ones
	/// CloudScanner.StartScan sends, bounded by the two vertical limits it is created with; its
	/// resolutions are the four device levels PanoramaInstrument.GetResolutionLevel maps, as
	/// presets or as an angular interval between the finest and the coarsest level.
	/// </summary>
	internal class ScanParameter : IScanParameter
	{
		/// <summary>
		/// A manager of the instrument's storage that also names a local folder: CloudScanner
		/// writes the scan points to a file there while the instrument scans.
		/// </summary>
		private class ScanFileManagement : ManagementInternalStorage, IManagementExternalStorage
		{
			public string ScanFileFolder { get; set; }
		}

		/// <summary>
		/// Angular step of each preset, in radians, the same steps GetResolutionLevel snaps an
		/// angular interval to.
		/// </summary>
		private static readonly Dictionary<PresetType, double> PresetIntervals = new Dictionary<PresetType, double>
		{
			{ PresetType.Standard, 0.001 },
			{ PresetType.Fine, 0.0005 },
			{ PresetType.SuperFine, 0.00025 },
			{ PresetType.Extreme, 0.000125 }
		};

		private readonly CloudScanner scanner;
		private readonly double verticalLimitMin;
		private readonly double verticalLimitMax;
		private IScanResolution resolution;
		private IFrame frame;
		private PointFormatType pointFormatType;

		public ScanParameter(CloudScanner scanner, double verticalLimitMin, double verticalLimitMax)
		{
			this.scanner = scanner;
			this.verticalLimitMin = verticalLimitMin;
			this.verticalLimitMax = verticalLimitMax;
			Resolution = CreateScanResolution(ResolutionType.PresetAngular);
			Frame = CreateScanFrame(FrameType.Full);
			PointFormatType = PointFormatType.CartesianCoordinates;
			Manager = CreateScanManager(ScanManageType.InternalStorageAccess);
		}

		public IScanResolution Resolution
		{
			get
			{
				return resolution;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				if (!ListAllScanResolutionTypes().Contains(value.ResolutionType))
				{
					throw new ArgumentException("Given scan resolution is not recognized. Use CreateScanResolution to build an instance of this object properly.");
				}
				resolution = value;
			}
		}

		public IFrame Frame
		{
			get
			{
				return frame;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				if (!ListAllFrameTypes().Contains(value.FrameType))
				{
					throw new ArgumentException("Given scan frame is not recognized. Use CreateScanFrame to build an instance of this object properly.");
				}
				frame = value;
			}
		}

		public PointFormatType PointFormatType
		{
			get
			{
				return pointFormatType;
			}
			set
			{
				if (!ListAllPointFormatTypes().Contains(value))
				{
					throw new ArgumentException("Unknown point format type found");
				}
				pointFormatType = value;
			}
		}

		public IScanManagement Manager { get; set; }

		public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
		{
			yield return ResolutionType.PresetAngular;
			yield return ResolutionType.Angular;
		}

		public IScanResolution CreateScanResolution(ResolutionType resolutionType)
		{
			switch (resolutionType)
			{
				case ResolutionType.PresetAngular:
					return new ResolutionPresetAngular(PresetType.Standard, PresetIntervals.Keys, GetPresetAngular);
				case ResolutionType.Angular:
					return new ResolutionAngular(new SphericalAngles(PresetIntervals[PresetType.Extreme], PresetIntervals[PresetType.Extreme]), new SphericalAngles(PresetIntervals[PresetType.Standard], PresetIntervals[PresetType.Standard]));
				default:
					throw new NotSupportedException(resolutionType + "");
			}
		}

		public IEnumerable<ScanManageType> ListSupportedScanManageTypes()
		{
			yield return ScanManageType.InternalStorageAccess;
		}

		public IScanManagement CreateScanManager(ScanManageType manageType)
		{
			if (manageType == ScanManageType.InternalStorageAccess)
			{
				return new ScanFileManagement();
			}
			throw new NotSupportedException(manageType + "");
		}

		public IEnumerable<FrameType> ListAllFrameTypes()
		{
			yield return FrameType.Rectangular;
			yield return FrameType.RectangularComplementary;
			yield return FrameType.Ring;
			yield return FrameType.Polygonal;
			yield return FrameType.Planar;
			yield return FrameType.Dome;
			yield return FrameType.Full;
		}

		public IFrame CreateScanFrame(FrameType scanFrameType)
		{
			switch (scanFrameType)
			{
				case FrameType.Rectangular:
					return new FrameRectangular(verticalLimitMin, verticalLimitMax);
				case FrameType.RectangularComplementary:
					return new FrameRectangularComplementary(verticalLimitMin, verticalLimitMax);
				case FrameType.Ring:
					return new FrameRing(verticalLimitMin, verticalLimitMax);
				case FrameType.Polygonal:
					return new FramePolygonal(verticalLimitMin, verticalLimitMax);
				case FrameType.Planar:
					return new FramePlanar(verticalLimitMin, verticalLimitMax);
				case FrameType.Dome:
					return new FrameDome(verticalLimitMin, verticalLimitMax);
				case FrameType.Full:
					return new FrameFull(verticalLimitMin, verticalLimitMax);
				default:
					throw new ArgumentOutOfRangeException("scanFrameType", scanFrameType, null);
			}
		}

		public IEnumerable<PointFormatType> ListAllPointFormatTypes()
		{
			yield return PointFormatType.CartesianCoordinates;
			yield return PointFormatType.CartesianCoordinatesAndLuminance;
		}

		public IAsyncResult BeginEstimateScan(AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod(EstimateScan, callback, state);
		}

		public IScanEstimate EndEstimateScan(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
		}

		public IScanEstimate EstimateScan()
		{
			return scanner.EstimateScan(Frame, Resolution);
		}

		/// <summary>
		/// The instrument keeps no scan parameters, so nothing is saved.
		/// </summary>
		public bool SaveParameter()
		{
			return false;
		}

		/// <summary>
		/// A preset is one fixed step: its minimum and its value are the same.
		/// </summary>
		private static SphericalAngles[] GetPresetAngular(PresetType presetType)
		{
			double interval = PresetIntervals[presetType];
			return new[] { new SphericalAngles(interval, interval), new SphericalAngles(interval, interval) };
		}
	}
}

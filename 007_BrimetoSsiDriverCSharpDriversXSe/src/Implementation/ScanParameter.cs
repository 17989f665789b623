/*
 * Holds the settings for one scan and hands them to the scanner for estimating or saving.
 * Resolution is offered only as preset spatial resolutions, whose spacing is looked up from the
 * scanner whenever the preset or sub-level changes. The frame is limited to the full frame and
 * checked on assignment. The constructor gives every setting a default, so EstimateScan and
 * SaveParameter, which pass this object to the scanner, can run on a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class ScanParameter : IScanParameter
  {
    /// <summary>
    /// The resolution is chosen by a preset and a sub-level; IntervalInMeter follows the scanner's
    /// spacing for the current pair.
    /// </summary>
    private class PredefinedScanResolution : ResolutionSpatial, IResolutionPreset, IEquatable<IScanResolution>
    {
      private readonly SsiScanner _scannerInterface;
      /// <summary>
      /// The defaults Coarse and 1 are not passed through GetScanMode until one of the setters
      /// below runs.
      /// </summary>
      private PresetType _presetType = PresetType.Coarse;
      private int _subLevel = 1;

      public PredefinedScanResolution(SsiScanner scannerInterface) : base(0, double.MaxValue)
      {
        _scannerInterface = scannerInterface;
      }

      public ResolutionType ResolutionType
      {
        get { return ResolutionType.PresetSpatials; }
      }

      public IEnumerable<PresetType> ListSupportedPresetTypes
      {
        // The list is enumerated lazily, so SupportSuperFine is queried on every enumeration, and
        // SuperFine appears only when it returns true.
        get
        {
          yield return PresetType.Coarse;
          yield return PresetType.Fine;

          if (_scannerInterface.SupportSuperFine())
          {
            yield return PresetType.SuperFine;
          }
        }
      }

      public PresetType PresetType
      {
        get { return _presetType; }
        set
        {
          // The mode is looked up with the new preset and the current sub-level before anything
          // changes, so if GetScanMode throws, both the interval and the preset stay as they were.
          var mode = _scannerInterface.GetScanMode(value, _subLevel);
          IntervalInMeter = mode.Spacing;
          _presetType = value;
        }
      }

      public IEnumerable<int> ListSupportedSubLevel
      {
        get
        {
          yield return 1;
          yield return 2;
          yield return 3;
        }
      }

      public int SubLevel
      {
        get { return _subLevel; }
        set
        {
          // The current preset and the new sub-level, for example Fine with 3, select the scan
          // mode whose spacing becomes the interval. The value goes straight to GetScanMode, so
          // callers should pick it from ListSupportedSubLevel.
          var mode = _scannerInterface.GetScanMode(_presetType, value);
          IntervalInMeter = mode.Spacing;
          _subLevel = value;
        }
      }

      public bool Equals(IScanResolution other)
      {
        // A null other yields a null type, which never equals ResolutionType, so null compares
        // unequal.
        var otherType = other?.ResolutionType;

        if (!(otherType == ResolutionType))
        {
          return false;
        }

        // Sub-level is not compared in this method; beyond the preset type, only base.Equals can
        // tell two presets apart.
        if (!(other is IResolutionPreset) || ((IResolutionPreset)other).PresetType != PresetType)
        {
          return false;
        }

        return base.Equals(other);
      }
    }

    private readonly SsiScanner _scannerInterface;
    private IFrame _frame;

    public ScanParameter(SsiScanner scannerInterface)
    {
      _scannerInterface = scannerInterface;
      // This runs after _scannerInterface is set, because the new resolution keeps that reference
      // for its spacing lookups.
      Resolution = CreateScanResolution(ResolutionType.PresetSpatials);
      // The default goes through the Frame setter, so it passes the same checks as a caller's
      // frame.
      Frame = CreateScanFrame(FrameType.Full);
      PointFormatType = PointFormatType.CartesianCoordinatesLuminanceRGB;
    }

    public IScanResolution Resolution { get; set; }

    public IFrame Frame
    {
      get { return _frame; }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("value");
        }

        // Only FrameType.Full is listed, so a frame of any other type is rejected.
        if (!ListAllFrameTypes().Contains(value.FrameType))
        {
          throw new ArgumentException("Given scan frame is not recognized. Use CreateScanFrame to build an instance of this object properly.");
        }

        _frame = value;
      }
    }

    public PointFormatType PointFormatType { get; set; }

    public IScanManagement Manager { get; set; }

    public IFrame CreateScanFrame(FrameType scanFrameType)
    {
      if (scanFrameType == FrameType.Full)
      {
        return new FrameFull(0, Math.PI);
      }

      throw new ArgumentOutOfRangeException("scanFrameType", scanFrameType, null);
    }

    public IEnumerable<ScanManageType> ListSupportedScanManageTypes()
    {
      yield return ScanManageType.InternalStorageAccess;
    }

    public IScanResolution CreateScanResolution(ResolutionType resolutionType)
    {
      if (resolutionType == ResolutionType.PresetSpatials)
      {
        return new PredefinedScanResolution(_scannerInterface);
      }

      throw new NotSupportedException(resolutionType + "");
    }

    public IAsyncResult BeginEstimateScan(AsyncCallback callback, object state)
    {
      // EstimateScan runs through AsyncHelper, and EndEstimateScan returns its IScanEstimate.
      return AsyncHelper.BeginMethod(EstimateScan, callback, state);
    }

    public IScanEstimate EndEstimateScan(IAsyncResult asyncResult)
    {
      return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
    }

    public IScanEstimate EstimateScan()
    {
      return _scannerInterface.EstimateScan(this);
    }

    public bool SaveParameter()
    {
      return _scannerInterface.SaveParameter(this);
    }

    public IEnumerable<FrameType> ListAllFrameTypes()
    {
      yield return FrameType.Full;
    }

    public IEnumerable<PointFormatType> ListAllPointFormatTypes()
    {
      yield return PointFormatType.CartesianCoordinates;
      yield return PointFormatType.CartesianCoordinatesLuminanceRGB;
    }

    public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
    {
      yield return ResolutionType.PresetSpatials;
    }

    public IScanManagement CreateScanManager(ScanManageType manageType)
    {
      if (manageType == ScanManageType.InternalStorageAccess)
      {
        // A new manager is created on each call; it is not stored in Manager.
        return new ManagementInternalStorage();
      }

      throw new NotSupportedException();
    }
  }
}

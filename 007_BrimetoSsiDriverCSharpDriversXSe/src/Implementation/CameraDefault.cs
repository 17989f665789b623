/*
 * Drives the instrument camera: it turns a set of capture parameters into one instrument imaging
 * call and refreshes the instrument's vision parameters whenever the sensor reports a connection.
 * Setting Parameter stores the values in the base class. SetImagingSettings then picks out
 * exposure mode, white balance and overlap, translates each through its mapping table and sends
 * all three together. ListSupportedCaptureParameterTypes adds these three types to the base list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Camera;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class CameraDefault : CameraBase
  {
    private readonly XSeriesSensorImpl _sensor;

    public CameraDefault(XSeriesSensorImpl sensor, CameraInformation cameraInfo) : base(cameraInfo)
    {
      _sensor = sensor;
      // Every change to Connected, including later reconnects, triggers UpdateVisionParameter in
      // the handler below.
      _sensor.ConnectionStateChanged += SensorOnConnectionStateChanged;
      Properties = new List<Ssi.Interfaces.Vision.Property.IImagingProperty>();
      Features = new List<ICameraFeature>();
    }

    private void SensorOnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
    {
      if(e.ConnectionState == Connection.ConnectionState.Connected)
      {
        _sensor.Instrument.UpdateVisionParameter();
      }
    }

    public override IEnumerable<Ssi.Interfaces.Vision.Property.IImagingProperty> Properties { get; }

    protected override IEnumerable<ICameraFeature> Features { get; }

    public override IEnumerable<ICaptureParameter> Parameter
    {
      get { return base.Parameter; }
      set
      {
        // The base value is stored before the instrument is updated, so it already holds the new
        // parameters if SetImagingSettings throws.
        base.Parameter = value;
        SetImagingSettings(value);
      }
    }

    private void SetImagingSettings(IEnumerable<ICaptureParameter> parameter)
    {
      // These defaults are used for any parameter type missing from the set: auto exposure on,
      // mode_1 and _6Pos_15Pics, which is what OverlapMap gives for index 0.
      var autoExposure = true;
      var whiteBalance = WhiteBalanceMode.mode_1;
      var overlap = NumberOfMosaicImages._6Pos_15Pics;

      // The sequence is materialized once so that the three lookups below don't enumerate a lazy
      // sequence three times.
      var copy = parameter as ICaptureParameter[] ?? parameter.ToArray();

      // SingleOrDefault throws if two parameters share this type, and the cast throws if the
      // matching parameter does not implement the expected interface.
      var paraExp = (ICaptureParameterPanoramaExposureMode) copy.SingleOrDefault(p => p.Type == CaptureParameterType.PanoramaExposureMode);

      if(paraExp != null)
      {
        autoExposure = AutoExposureMap.Map.MapKeyToValue(paraExp.ExposureMode);
      }

      var paraWb = (ICaptureParameterWhiteBalance) copy.SingleOrDefault(p => p.Type == CaptureParameterType.WhiteBalance);

      if (paraWb != null)
      {
        whiteBalance = WhiteBalanceMap.Map.MapKeyToValue(paraWb.WhiteBalanceType);
      }

      var paraOverlap = (ICaptureParameterPanoramaOverlap)copy.SingleOrDefault(p => p.Type == CaptureParameterType.PanoramaOverlap);

      if (paraOverlap != null)
      {
        overlap = OverlapMap.Map.MapKeyToValue(paraOverlap.Overlap);
      }

      // All three values are sent in one call even when only one parameter was supplied; the
      // others keep the defaults above.
      _sensor?.Instrument?.SetImagingSettings(autoExposure, whiteBalance, overlap);
    }

    public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
    {
      // Types are added only when missing, so a base list that already contains them gains no
      // duplicates.
      var types = base.ListSupportedCaptureParameterTypes().ToList();

      if (!types.Contains(CaptureParameterType.WhiteBalance))
      {
        types.Add(CaptureParameterType.WhiteBalance);
      }

      if (!types.Contains(CaptureParameterType.PanoramaExposureMode))
      {
        types.Add(CaptureParameterType.PanoramaExposureMode);
      }

      if (!types.Contains(CaptureParameterType.PanoramaOverlap))
      {
        types.Add(CaptureParameterType.PanoramaOverlap);
      }

      return types;
    }
  }
}

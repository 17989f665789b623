using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// A panorama scan over a rectangular frame, defined by its upper left and lower right corners, is started with the given resolution, overlap and exposure mode.
  /// </summary>
  [Request]
  internal class StartPanoramaRectangularFrameRequest : DeviceRequest<StartPanoramaRectangularFrameRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 1;

    /// <summary>
    /// Field order here mirrors the write order in ToBinaryStream; the device reads the fields in
    /// this sequence, so reordering the fields without changing ToBinaryStream to match would
    /// misalign every later value.
    /// </summary>
    PanoramaResolution2 resolution;
    /// <summary>
    /// Resolution / Quality Selection.
    /// </summary>
    public PanoramaResolution2 Resolution { get { return resolution; } set { resolution = value; } }
    PositionPairValue upperLeftCorner;
    /// <summary>
    /// First corner of rectangle. This corner will represent the center of the upper left corner image.
    /// </summary>
    public PositionPairValue UpperLeftCorner { get { return upperLeftCorner; } set { upperLeftCorner = value; } }
    PositionPairValue lowerRightCorner;
    /// <summary>
    /// Second corner of rectangle. This corner will represent the center of the lower right corner image.
    /// </summary>
    public PositionPairValue LowerRightCorner { get { return lowerRightCorner; } set { lowerRightCorner = value; } }
    TU8 overlap;
    /// <summary>
    /// Percentage overlap between images.
    /// </summary>
    public TU8 Overlap { get { return overlap; } set { overlap = value; } }
    ExposureMode exposureMode;
    /// <summary>
    /// Exposure handling mode.
    /// </summary>
    public ExposureMode ExposureMode { get { return exposureMode; } set { exposureMode = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public StartPanoramaRectangularFrameRequest() 
    {
      // A new request starts with the zero value of the resolution enum until a caller sets one.
      resolution = default(PanoramaResolution2);
      upperLeftCorner = new PositionPairValue();
      lowerRightCorner = new PositionPairValue();
      overlap = new TU8();
      // Exposure defaults to Auto, so a request built without arguments still sends a defined
      // exposure mode.
      exposureMode = ExposureMode.Value0;
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="resolution">Resolution / Quality Selection.</param>
    /// <param name="upperLeftCorner">First corner of rectangle.</param>
    /// <param name="lowerRightCorner">Second corner of rectangle.</param>
    /// <param name="overlap">Percentage overlap between images.</param>
    /// <param name="exposureMode">Exposure handling mode.</param>
    public StartPanoramaRectangularFrameRequest( PanoramaResolution2 resolution, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner, TU8 overlap, ExposureMode exposureMode ) 
    {
      this.resolution = resolution;
      this.upperLeftCorner = upperLeftCorner;
      this.lowerRightCorner = lowerRightCorner;
      this.overlap = overlap;
      this.exposureMode = exposureMode;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// The Func_Id and Func_InterfaceId pair (1, 49) picks this call on the device; the response
    /// with the same code answers it.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "StartPanoramaRectangularFrame"; } }

    /// <summary>
    /// Interface ID; see .h file Macro IF_XNP
    /// </summary>
    public override byte Func_InterfaceId { get { return 49; } }

    /// <summary>
    /// A timeout of zero is passed on as is; what zero means is left to the code that sends the
    /// request.
    /// </summary>
    public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }


    /// <summary>
    /// ToBinaryStream() is calling elementary ToBinaryStream methods for all variables in the same order as declared here.
    /// </summary>
    /// <param name="writer">Data will be written down in correct order to the Binary Stream</param>
    public override void ToBinaryStream(BinaryWriter writer) 
    {
      try 
      {
		      // Resolution goes first as an enum, then the two corners, overlap and exposure; the
		      // device expects exactly this order.
		      WriteEnum<PanoramaResolution2>(resolution,writer);
		      // The upper left corner must come before the lower right corner, since the two have
		      // the same type and the device tells them apart only by position.
		      upperLeftCorner.ToBinaryStream(writer);
		      lowerRightCorner.ToBinaryStream(writer);
		      overlap.ToBinaryStream(writer);
		      WriteEnum<ExposureMode>(exposureMode,writer);
      } 
      catch (Exception) 
      {
        // Exceptions are rethrown unchanged, so a failed write can leave a partial message in the
        // stream.
        throw;
      }
      
    }

  }
}

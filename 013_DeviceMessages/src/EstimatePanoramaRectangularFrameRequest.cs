using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// Estimates the number of images, the scan duration, the image size and the altitude of panorama scan. An overlap has to be specified (eg 16 percent). The frame must contain at least 2 width x 2 height positions. The corners are passed as relative offsets. The centers of the outermost corner images and the center of the rectangle is returned in metric terms.
  /// </summary>
  [Request]
  internal class EstimatePanoramaRectangularFrameRequest : DeviceRequest<EstimatePanoramaRectangularFrameRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 4;

    /// <summary>
    /// Field order mirrors both ToBinaryStream and ParseBinaryStream; changing one without the
    /// other breaks a round trip.
    /// </summary>
    PanoramaResolution2 resolution;
    /// <summary>
    /// Resolution / Quality Selection. This combines quality and resolution in a predefined number of suggested well balanced sets. The number of pixles per grade may deviate from the actual data being delivered, which depends on the actually used sensor. Values for XT are: 3: 15 . 18, 2: 9 . 11, 1: 3 . 3, 0: 3 . 3.
    /// </summary>
    public PanoramaResolution2 Resolution { get { return resolution; } set { resolution = value; } }
    PositionPairValue upperLeftCorner;
    /// <summary>
    /// First corner (grid) of rectangle. This corner will represent the center of the upper left corner image. (Meter). Corner and Overlap are interchangeable to comply with XN.
    /// </summary>
    public PositionPairValue UpperLeftCorner { get { return upperLeftCorner; } set { upperLeftCorner = value; } }
    PositionPairValue lowerRightCorner;
    /// <summary>
    /// Second corner of rectangle. This corner will represent the center of the lower right corner image. (Meter). Corner and Overlap are interchangeable to comply with XN.
    /// </summary>
    public PositionPairValue LowerRightCorner { get { return lowerRightCorner; } set { lowerRightCorner = value; } }
    TU8 overlap;
    /// <summary>
    /// Fractional or percentage overlap between images. From 0 (no overlap) to 90 (high overlap). The edges of intermediate images run on the centers of other images. Corner and Overlap are interchangeable to comply with XN.
    /// </summary>
    public TU8 Overlap { get { return overlap; } set { overlap = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public EstimatePanoramaRectangularFrameRequest() 
    {
      // A new request starts with zero resolution, default corners and default overlap until a
      // caller sets them.
      resolution = default(PanoramaResolution2);
      upperLeftCorner = new PositionPairValue();
      lowerRightCorner = new PositionPairValue();
      overlap = new TU8();
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="resolution">Resolution / Quality Selection. This combines quality and resolution in a predefined number of suggested well balanced sets. The number of pixles per grade may deviate from the actual data being delivered, which depends on the actually used sensor. Values for XT are: 3: 15 . 18, 2: 9 . 11, 1: 3 . 3, 0: 3 . 3.</param>
    /// <param name="upperLeftCorner">First corner (grid) of rectangle. This corner will represent the center of the upper left corner image. (Meter). Corner and Overlap are interchangeable to comply with XN.</param>
    /// <param name="lowerRightCorner">Second corner of rectangle. This corner will represent the center of the lower right corner image. (Meter). Corner and Overlap are interchangeable to comply with XN.</param>
    /// <param name="overlap">Fractional or percentage overlap between images. From 0 (no overlap) to 90 (high overlap). The edges of intermediate images run on the centers of other images. Corner and Overlap are interchangeable to comply with XN.</param>
    public EstimatePanoramaRectangularFrameRequest( PanoramaResolution2 resolution, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner, TU8 overlap ) 
    {
      this.resolution = resolution;
      this.upperLeftCorner = upperLeftCorner;
      this.lowerRightCorner = lowerRightCorner;
      this.overlap = overlap;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Code 4 on interface 49 selects the rectangular estimate; it has no exposure field, unlike
    /// the start request.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "EstimatePanoramaRectangularFrame"; } }

    /// <summary>
    /// Interface ID; see .h file Macro IF_XNP
    /// </summary>
    public override byte Func_InterfaceId { get { return 49; } }

    public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }


    /// <summary>
    /// ToBinaryStream() is calling elementary ToBinaryStream methods for all variables in the same order as declared here.
    /// </summary>
    /// <param name="writer">Data will be written down in correct order to the Binary Stream</param>
    public override void ToBinaryStream(BinaryWriter writer) 
    {
      try 
      {
		      // Writes resolution, then the upper left corner, lower right corner and overlap;
		      // ParseBinaryStream reads these in the same order.
		      WriteEnum<PanoramaResolution2>(resolution,writer);
		      upperLeftCorner.ToBinaryStream(writer);
		      lowerRightCorner.ToBinaryStream(writer);
		      overlap.ToBinaryStream(writer);
      } 
      catch (Exception) 
      {
        throw;
      }
      
    }


   
    /// <summary>
    /// ParseBinaryStream() reads the data from a data buffer.
    /// </summary>
    /// <param name="reader">Data will be read from this Binary Stream.</param>
    /// <param name="count">Count is 0 when variable not serialized, positive when variable is serialized, TermCounter if serialized until the delimiter is reached.</param>
    public override void ParseBinaryStream(BinaryReader reader, int count)
	  {
		  try 
		  {
			  // Resolution is read first, because the corners and overlap follow it in the stream.
			  resolution = (PanoramaResolution2) ReadEnum<PanoramaResolution2>(reader);
			  // The upper left corner is unpacked before the lower right one, since the two are
			  // told apart only by position.
			  Globals.UnPack(reader, out upperLeftCorner);
			  Globals.UnPack(reader, out lowerRightCorner);
			  // Overlap is the last field; the count parameter is not used here.
			  Globals.UnPack(reader, out overlap);
			  Parsed = ParsedStatus.Complete;
		  }
		  catch (Exception) 
		  {
			  // Parsed is marked EXCEPTION before the rethrow, so the failure stays recorded on
			  // the object.
			  Parsed = ParsedStatus.Failed;
			  throw;
		  }
	  }
	  
  }
}

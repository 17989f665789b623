using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// Estimates the number of images, the scan duration, the image size and the altitude of panorama scan. An overlap has to be specified (eg 16 percent). The frame must contain at least 2 width x 2 height positions. The vertices are passed as relative offsets.
  /// </summary>
  [Request]
  internal class EstimatePanoramaPolygonalFrameRequest : DeviceRequest<EstimatePanoramaPolygonalFrameRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 5;

    /// <summary>
    /// The order here is resolution, vertices, overlap, and it matches the read order in
    /// ParseBinaryStream.
    /// </summary>
    PanoramaResolution2 resolution;
    /// <summary>
    /// Resolution / Quality Selection. This combines quality and resolution in a predefined number of suggested well balanced sets. The number of pixles per grade may deviate from the actual data being delivered, which depends on the actually used sensor. Values for XT are: 3: 15 . 18, 2: 9 . 11, 1: 3 . 3, 0: 3 . 3.
    /// </summary>
    public PanoramaResolution2 Resolution { get { return resolution; } set { resolution = value; } }
    TArray<PositionPairValue> vertices;
    /// <summary>
    /// Array of vertices defining the shape of the panorama or mapping.
    /// </summary>
    public PositionPairValue[] Vertices { get { return (PositionPairValue[])vertices; } set { vertices = (TArray<PositionPairValue>)value; } }
    TU8 overlap;
    /// <summary>
    /// Fractional or percentage overlap between images. From 0 (no overlap) to 90 (high overlap). The edges of intermediate images run on the centers of other images. Corner and Overlap are interchangeable to comply with XN.
    /// </summary>
    public TU8 Overlap { get { return overlap; } set { overlap = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public EstimatePanoramaPolygonalFrameRequest() 
    {
      resolution = default(PanoramaResolution2);
      // A new request starts with an empty vertex array until a caller sets the vertices.
      vertices = new TArray<PositionPairValue>();
      overlap = new TU8();
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="resolution">Resolution / Quality Selection. This combines quality and resolution in a predefined number of suggested well balanced sets. The number of pixles per grade may deviate from the actual data being delivered, which depends on the actually used sensor. Values for XT are: 3: 15 . 18, 2: 9 . 11, 1: 3 . 3, 0: 3 . 3.</param>
    /// <param name="vertices">Array of vertices defining the shape of the panorama or mapping.</param>
    /// <param name="overlap">Fractional or percentage overlap between images. From 0 (no overlap) to 90 (high overlap).</param>
    public EstimatePanoramaPolygonalFrameRequest( PanoramaResolution2 resolution, TArray<PositionPairValue> vertices, TU8 overlap ) 
    {
      this.resolution = resolution;
      this.vertices = vertices;
      this.overlap = overlap;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Code 5 on interface 49 selects the polygonal estimate.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "EstimatePanoramaPolygonalFrame"; } }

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
		      WriteEnum<PanoramaResolution2>(resolution,writer);
		      vertices.ToBinaryStream(writer);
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
			  // Resolution is read first, then the vertex array, then overlap.
			  resolution = (PanoramaResolution2) ReadEnum<PanoramaResolution2>(reader);
			  // The vertex array is unpacked as a single unit; its element count comes from the
			  // stream, not from the count parameter.
			  Globals.UnPack(reader, out vertices);
			  Globals.UnPack(reader, out overlap);
			  // DONE_OK is set only after all three fields have been read.
			  Parsed = ParsedStatus.Complete;
		  }
		  catch (Exception) 
		  {
			  // A failed read marks the object as EXCEPTION and passes the exception on.
			  Parsed = ParsedStatus.Failed;
			  throw;
		  }
	  }
	  
  }
}

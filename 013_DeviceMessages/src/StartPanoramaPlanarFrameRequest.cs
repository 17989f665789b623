using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// A panorama scan as specified in the frame and image quality parameters is started. Only one panorama scan can run at any time. An overlap has to be specified (eg 16 percent). Frames may be of any polygonal shape; lines connecting the vertices may not intersect. The vertices are passed as relative offsets relative to the station coordinate system.
  /// </summary>
  [Request]
  internal class StartPanoramaPlanarFrameRequest : DeviceRequest<StartPanoramaPlanarFrameRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 6;

    /// <summary>
    /// Field order mirrors the write order in ToBinaryStream: resolution, vertices, overlap,
    /// exposure.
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
    ExposureMode exposureMode;
    /// <summary>
    /// Exposure handling mode.
    /// </summary>
    public ExposureMode ExposureMode { get { return exposureMode; } set { exposureMode = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public StartPanoramaPlanarFrameRequest() 
    {
      resolution = default(PanoramaResolution2);
      // A new request starts with an empty vertex array; per the class summary the vertices are
      // offsets relative to the station coordinate system.
      vertices = new TArray<PositionPairValue>();
      overlap = new TU8();
      // Exposure defaults to Auto when the request is built without arguments.
      exposureMode = ExposureMode.Value0;
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="resolution">Resolution / Quality Selection. This combines quality and resolution in a predefined number of suggested well balanced sets. The number of pixles per grade may deviate from the actual data being delivered, which depends on the actually used sensor. Values for XT are: 3: 15 . 18, 2: 9 . 11, 1: 3 . 3, 0: 3 . 3.</param>
    /// <param name="vertices">Array of vertices defining the shape of the panorama or mapping.</param>
    /// <param name="overlap">Fractional or percentage overlap between images. From 0 (no overlap) to 90 (high overlap). The edges of intermediate images run on the centers of other images. Corner and Overlap are interchangeable to comply with XN.</param>
    /// <param name="exposureMode">Exposure handling mode.</param>
    public StartPanoramaPlanarFrameRequest( PanoramaResolution2 resolution, TArray<PositionPairValue> vertices, TU8 overlap, ExposureMode exposureMode ) 
    {
      this.resolution = resolution;
      this.vertices = vertices;
      this.overlap = overlap;
      this.exposureMode = exposureMode;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Code 6 on interface 49 selects the planar start; its payload has the same layout as the
    /// polygonal start, so only the code tells them apart.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "StartPanoramaPlanarFrame"; } }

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
		      // Resolution goes first as an enum, then the vertex array, overlap and exposure, in
		      // the order the device reads them.
		      WriteEnum<PanoramaResolution2>(resolution,writer);
		      // The vertices are written by the array's own serializer, and the device reads them
		      // in this position.
		      vertices.ToBinaryStream(writer);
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

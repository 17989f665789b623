using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// A panorama scan over a polygonal frame, defined by its vertices, is started with the given resolution, overlap and exposure mode.
  /// </summary>
  [Request]
  internal class StartPanoramaPolygonalFrameRequest : DeviceRequest<StartPanoramaPolygonalFrameRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 2;

    /// <summary>
    /// Field order mirrors the write order in ToBinaryStream, which the device reads in sequence.
    /// </summary>
    PanoramaResolution2 resolution;
    /// <summary>
    /// Resolution / Quality Selection.
    /// </summary>
    public PanoramaResolution2 Resolution { get { return resolution; } set { resolution = value; } }
    TArray<PositionPairValue> vertices;
    /// <summary>
    /// Array of vertices defining the shape of the panorama.
    /// </summary>
    public PositionPairValue[] Vertices { get { return (PositionPairValue[])vertices; } set { vertices = (TArray<PositionPairValue>)value; } }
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
    public StartPanoramaPolygonalFrameRequest() 
    {
      resolution = default(PanoramaResolution2);
      // A new request starts with an empty vertex array until a caller sets the vertices.
      vertices = new TArray<PositionPairValue>();
      overlap = new TU8();
      // Exposure defaults to Auto when the request is built without arguments.
      exposureMode = ExposureMode.Value0;
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="resolution">Resolution / Quality Selection.</param>
    /// <param name="vertices">Array of vertices defining the shape of the panorama.</param>
    /// <param name="overlap">Percentage overlap between images.</param>
    /// <param name="exposureMode">Exposure handling mode.</param>
    public StartPanoramaPolygonalFrameRequest( PanoramaResolution2 resolution, TArray<PositionPairValue> vertices, TU8 overlap, ExposureMode exposureMode ) 
    {
      this.resolution = resolution;
      this.vertices = vertices;
      this.overlap = overlap;
      this.exposureMode = exposureMode;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Code 2 on interface 49 selects the polygonal start; only the Func_Id tells it apart from the
    /// rectangular form.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "StartPanoramaPolygonalFrame"; } }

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
		      // The vertex array is written by its own serializer between resolution and overlap;
		      // the device reads it in this position.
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

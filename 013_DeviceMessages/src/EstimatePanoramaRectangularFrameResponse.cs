using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  ///  XML Class; Serialization Generator Version 1.3.0 
  /// </summary>
  [Response]
  internal class EstimatePanoramaRectangularFrameResponse : DeviceResponse<EstimatePanoramaRectangularFrameResponse>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte ResponseCode = 4;

    /// <summary>
    /// The estimate arrives as one structure, which is serialized and parsed as a single unit.
    /// </summary>
    CaptureProgress estimation;
    /// <summary>
    /// Panorama estimation structure.
    /// </summary>
    public CaptureProgress Estimation { get { return estimation; } set { estimation = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public EstimatePanoramaRectangularFrameResponse() 
    {
      // The estimation starts as a new, empty structure until a response is parsed.
      estimation = new CaptureProgress();
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="estimation">Panorama estimation structure.</param>
    public EstimatePanoramaRectangularFrameResponse( CaptureProgress estimation ) 
    {
      this.estimation = estimation;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// ResponseCode 4 pairs this response with EstimatePanoramaRectangularFrameRequest.
    /// </summary>
    public override byte Func_Id { get { return ResponseCode; } }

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
		      // The whole payload is the estimation structure, written by its own serializer.
		      estimation.ToBinaryStream(writer);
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
			  // The structure is unpacked in one step; the count parameter is not used.
			  Globals.UnPack(reader, out estimation);
			  Parsed = ParsedStatus.Complete;
		  }
		  catch (Exception) 
		  {
			  // The failure is recorded on the object before it is rethrown.
			  Parsed = ParsedStatus.Failed;
			  throw;
		  }
	  }
	  
  }
}

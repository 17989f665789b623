using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
  /// <summary>
  /// The panorama scan is stopped. If there are currently no panorama scans running, the method returns an error
  /// </summary>
  [Request]
  internal class StopPanoramaRequest : DeviceRequest<StopPanoramaRequest>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte RequestCode = 3;

    /// <summary>
    /// Default Constructor
    /// </summary>
    public StopPanoramaRequest() 
    {
		
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Code 3 on interface 49 selects StopPanorama; the request carries no fields.
    /// </summary>
    public override byte Func_Id { get { return RequestCode; } }

    public override string Func_Name { get { return "StopPanorama"; } }

    /// <summary>
    /// Interface ID; see .h file Macro IF_XNP
    /// </summary>
    public override byte Func_InterfaceId { get { return 49; } }

    /// <summary>
    /// A timeout of zero is passed on as is, the same as in the other panorama requests.
    /// </summary>
    public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }


    /// <summary>
    /// ToBinaryStream() writes nothing; the request has no parameters.
    /// </summary>
    /// <param name="writer">Data will be written down in correct order to the Binary Stream</param>
    public override void ToBinaryStream(BinaryWriter writer) 
    {

	  }
	  
    /// <summary>
    /// ParseBinaryStream() reads the data from a data buffer.
    /// </summary>
    /// <param name="reader">Data will be read from this Binary Stream.</param>
    /// <param name="count">Count is 0 when variable not serialized, positive when variable is serialized, TermCounter if serialized until the delimiter is reached.</param>
    public override void ParseBinaryStream(BinaryReader reader, int count)
	  {
		  // Nothing is read from the stream, so parsing always ends as DONE_OK.
		  try 
		  {
			  Parsed = ParsedStatus.Complete;
		  }
		  catch (Exception) 
		  {
			  // This path is never reached, because the try block only assigns a status.
			  Parsed = ParsedStatus.Failed;
			  throw;
		  }
	  }
	  
  }
}

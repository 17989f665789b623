using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.FileTransfer;


namespace DeviceMessages
{
  /// <summary>
  ///  XML Class; Serialization Generator Version 1.3.0 
  /// </summary>
  [Response]
  internal class StartPanoramaRectangularFrameResponse : DeviceResponse<StartPanoramaRectangularFrameResponse>
  {
    /// <summary>
    /// Func ID: see .h file Macro F_XNP
    /// </summary>
    public const byte ResponseCode = 1;

    /// <summary>
    /// The file name is serialized before the file area, and ParseBinaryStream reads them in the
    /// same order.
    /// </summary>
    TStringA panoramaHeaderFileName;
    /// <summary>
    /// Full path of the *.jpg file in which the image was saved. Refers to the File Access method(s) in use; if File Transfer, this is a local temp file name. Applicable only if the Delivered flag (in the SN_ImageHandler) is not set (File transfer only)..
    /// </summary>
    public TStringA PanoramaHeaderFileName { get { return panoramaHeaderFileName; } set { panoramaHeaderFileName = value; } }
    FileArea panoramaHeaderFileArea;
    /// <summary>
    /// File system where the file is stored: this value can be XA_DATAFP_SYSTEM_FOLDER or XA_DATAFP_INSTRUMENT_FOLDER
    /// </summary>
    public FileArea PanoramaHeaderFileArea { get { return panoramaHeaderFileArea; } set { panoramaHeaderFileArea = value; } }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public StartPanoramaRectangularFrameResponse() 
    {
      // The name starts as an empty string and the area as the zero value of its enum until a
      // response is parsed.
      panoramaHeaderFileName = new TStringA();
      panoramaHeaderFileArea = default(FileArea);
    }

    /// <summary>
    /// Constructor with Params
    /// </summary>
    /// <param name="panoramaHeaderFileName">Full path of the *.jpg file in which the image was saved. Refers to the File Access method(s) in use; if File Transfer, this is a local temp file name. Applicable only if the Delivered flag (in the SN_ImageHandler) is not set (File transfer only).</param>
    /// <param name="panoramaHeaderFileArea">File system where the file is stored: this value can be XA_DATAFP_SYSTEM_FOLDER or XA_DATAFP_INSTRUMENT_FOLDER</param>
    public StartPanoramaRectangularFrameResponse( TStringA panoramaHeaderFileName, FileArea panoramaHeaderFileArea ) 
    {
      this.panoramaHeaderFileName = panoramaHeaderFileName;
      this.panoramaHeaderFileArea = panoramaHeaderFileArea;
    }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// ResponseCode 1 matches StartPanoramaRectangularFrameRequest.RequestCode, which pairs this
    /// response with that request.
    /// </summary>
    public override byte Func_Id { get { return ResponseCode; } }

    public override string Func_Name { get { return "StartPanoramaRectangularFrame"; } }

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
		      // The write order, name first and then the enum, must match the read order in
		      // ParseBinaryStream so that written data parses back.
		      panoramaHeaderFileName.ToBinaryStream(writer);
		      WriteEnum<FileArea>(panoramaHeaderFileArea,writer);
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
			  // The name is unpacked first because the enum follows it in the stream.
			  Globals.UnPack(reader, out panoramaHeaderFileName);
			  panoramaHeaderFileArea = (FileArea) ReadEnum<FileArea>(reader);
		  }
		  catch (Exception) 
		  {
			  // Parsed is marked EXCEPTION before the rethrow, so callers can see the failure even
			  // if they catch the exception.
			  Parsed = ParsedStatus.Failed;
			  throw;
		  }
		  // DONE_OK is set only after the try block has finished without an exception.
		  Parsed = ParsedStatus.Complete;
	  }
	  
  }
}

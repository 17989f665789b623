using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Core.FileTransfer;
using System.ComponentModel;

namespace DeviceMessages
{
    /// <summary>
    /// Response to function 0x06 on interface 0x31; the wire layout is the header file name
    /// followed by its file area, and parsing reads them back in that same order.
    /// </summary>
    [Response]
    internal class StartPanoramaPlanarFrameResponse : DeviceResponse<StartPanoramaPlanarFrameResponse>
    {

        private TStringA _panoramaHeaderFileName;
        private FileArea _panoramaHeaderFileArea;

        /// <summary>
        /// Must stay equal to the value returned by Func_Id, which repeats 0x06 as a literal
        /// instead of using this constant.
        /// </summary>
        public const byte StartPanoramaPlanarFrameId = 0x06;

        /// <summary>
        /// Constructor
        /// </summary>
        public StartPanoramaPlanarFrameResponse()
        {
            this._panoramaHeaderFileName = new TStringA();
            // Zero is cast to FileArea, so the default file area is whatever enum member has the
            // value 0.
            this._panoramaHeaderFileArea = 0;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="panoramaHeaderFileName">name of the panorama header file. Valid wildcards are * and ?.  
        /// Use '&lt;step&gt;' and '&lt;num&gt;' for reading metadata of upcoming files.</param>
        /// <param name="panoramaHeaderFileArea">file area of the panorama header file</param>
        public StartPanoramaPlanarFrameResponse(TStringA panoramaHeaderFileName, FileArea panoramaHeaderFileArea)
        {
            this._panoramaHeaderFileName = panoramaHeaderFileName;
            this._panoramaHeaderFileArea = panoramaHeaderFileArea;
        }

        /// <summary>
        /// name of the panorama header file. Valid wildcards are * and ?.  
        /// Use '&lt;step&gt;' and '&lt;num&gt;' for reading metadata of upcoming files.
        /// </summary>
        public TStringA PanoramaHeaderFileName
        {
            get { return _panoramaHeaderFileName; }
            set { _panoramaHeaderFileName = value; }
        }

        /// <summary>
        /// file area of the panorama header file
        /// </summary>
        public FileArea PanoramaHeaderFileArea
        {
            get { return _panoramaHeaderFileArea; }
            set { _panoramaHeaderFileArea = value; }
        }

		/// <summary>
		/// Is this method internal to the Dms (true) or provided via the interface (false)
		/// </summary>
		[DefaultValue(false)]        
		public override bool IsInternal
        {
			get { return false; }
		}

        /// <summary>
        /// The Function id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_Id
        {
            get { return (byte) 0x06; }
        }

        /// <summary>
        /// The Function name of the Brimeto Protocol message.
        /// </summary>
        public override string Func_Name
        {
            get { return "StartPanoramaPlanarFrame"; }
        }

        /// <summary>
        /// The Function Interface Device id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 0x31; }
        }
      
        /// <summary>
        /// The default time out time to wait for a response to a request in milliseconds. (0 means no timeout)
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Zero means the caller waits for this response with no timeout at all.
            get { return 0; }
        }

        /// <summary>
        /// Writes the objects value to a binary stream
        /// </summary>
        /// <param name="writer">Stream to write to</param>        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The name goes before the area; swapping these two writes breaks parsing on the
                // other side, which reads the string first.
                _panoramaHeaderFileName.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<FileArea>(_panoramaHeaderFileArea, writer);
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses a Binary Stream
        /// </summary>
        /// <param name="reader">The BinaryReader to read the stream from</param>
        /// <param name="count">The amount of bytes to parse from the Stream.</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TStringA>(reader, out _panoramaHeaderFileName);
                // The area is read with the same enum helper used on write, so both sides must
                // agree on FileArea's underlying size.
                _panoramaHeaderFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);

                // Parsed is set only after both fields were read, so a short or corrupt stream
                // leaves the status at failure.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception exception)
            {
                // The failure status is recorded before rethrowing, so callers that catch the
                // exception can still inspect Parsed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}

/*
 * Defines the command pair that asks the server to stop data output. Neither the request nor the
 * response carries any payload. Both use function id 0x02 on interface 4 with a default timeout of
 * 0. Serializing either one writes no bytes. Parsing either one reads no bytes and only marks the
 * message as complete.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Stops sending data output from server.
    /// </summary>	
    [Request]
    internal class StopDataOutputRequest : DeviceRequest<StopDataOutputRequest>
    {
		
		/// <summary>
		/// Both the request and its response return 0x02 as Func_Id, so the two sides of this
		/// exchange share one function id.
		/// </summary>
		public const byte StopCommandId = 0x02;
		
		public StopDataOutputRequest()
			 : base()
		{
			
			
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
        public override byte Func_Id
		{
			get { return StopDataOutputRequest.StopCommandId; }
		}

        public override string Func_Name
		{
			get { return "StopDataOutput"; }
		}

        /// <summary>
        /// Interface 4 is shared by every message and variable in this group.
        /// </summary>
        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
		/// <summary>
		/// The stop and start commands use 0, while the coefficient commands use 4.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		
        /// <summary>
        /// The body is left empty because the command has no payload, so nothing is added to the
        /// writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// The count argument is ignored and the reader is not advanced, so any bytes that follow
        /// stay unread.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                // Parsed is reset before rethrowing, so a failed parse never leaves the message
                // marked Complete.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

    /// <summary>
	/// answer
    /// </summary>
    [Response]
    internal class StopDataOutputResponse : DeviceResponse<StopDataOutputResponse> 
    {
		
		public const byte StopResponseId = 0x02;
		
		public StopDataOutputResponse()
			 : base()
		{
			
			
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
        public override byte Func_Id
		{
			get { return StopDataOutputResponse.StopResponseId; }
		}

        public override string Func_Name
		{
			get { return "StopDataOutput"; }
		}

        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		
        /// <summary>
        /// Zero bytes are written, the same as for the request.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// Only the parse status changes, because the reply has no fields to fill.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

}

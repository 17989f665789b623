/*
 * Defines the command pair that asks the server to start data output. Both the request and the
 * response are empty. Both use function id 0x01 on interface 4 with a default timeout of 0.
 * Serializing either one writes nothing. Parsing either one reads nothing and only sets the parse
 * status.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Starts sending data output from server.
    /// </summary>	
    [Request]
    internal class StartDataOutputRequest : DeviceRequest<StartDataOutputRequest>
    {
		
		/// <summary>
		/// The response also returns 0x01. DataOutputEvent on the same interface uses 0x01 as its
		/// Func_Id as well.
		/// </summary>
		public const byte StartCommandId = 0x01;
		
		public StartDataOutputRequest()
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
			get { return StartDataOutputRequest.StartCommandId; }
		}

        public override string Func_Name
		{
			get { return "StartDataOutput"; }
		}

        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
		/// <summary>
		/// This is the same value the stop command uses, and it differs from the coefficient
		/// commands, which return 4.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		
        /// <summary>
        /// The request has no payload, so the writer is left untouched.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// The count argument is ignored and the reader is not advanced.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                // Parsed is reset before rethrowing, so a failed parse is not reported as
                // Complete.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

    /// <summary>
	/// answer
    /// </summary>
    [Response]
    internal class StartDataOutputResponse : DeviceResponse<StartDataOutputResponse> 
    {
		
		public const byte StartResponseId = 0x01;
		
		public StartDataOutputResponse()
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
			get { return StartDataOutputResponse.StartResponseId; }
		}

        public override string Func_Name
		{
			get { return "StartDataOutput"; }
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
        /// The empty body matches the request, because the reply has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// Nothing is read, so parsing can only succeed.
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

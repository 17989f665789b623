/*
 * Defines the exchange that reads back the coefficients used for temperature compensation. The
 * request is empty. The response carries one ThermalCorrection value. Both messages use function
 * id 0x04 on interface 4 with a default timeout of 4. The response serializes by delegating to
 * ThermalCorrection.ToBinaryStream and parses through Globals.UnPack, so the wire layout is
 * whatever that type defines.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Download the coefficients used for temperature compensation.
    /// </summary>	
    [Request]
    internal class GetCoefficientsRequest : DeviceRequest<GetCoefficientsRequest>
    {
		
		/// <summary>
		/// The response returns the same 0x04 as Func_Id, which lets a reply be matched with this
		/// request.
		/// </summary>
		public const byte GetCommandId = 0x04;
		
		public GetCoefficientsRequest()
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
			get { return GetCoefficientsRequest.GetCommandId; }
		}

        public override string Func_Name
		{
			get { return "GetTemperatureCompensationCoefficients"; }
		}

        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)4; }
		}
		
        /// <summary>
        /// The request has no payload: it only names the function, and the coefficients arrive in
        /// the response.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// The count argument is ignored and nothing is read from the stream.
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

    /// <summary>
	/// Response on getTemperatureCoefficients function.
	/// Returns the coefficents used for temperature compensation.
    /// </summary>
    [Response]
    internal class GetCoefficientsResponse : DeviceResponse<GetCoefficientsResponse> 
    {
		/// <summary>
		/// The field starts with a new instance, so Coefficients returns an object even before
		/// anything has been parsed or assigned.
		/// </summary>
		private ThermalCorrection _temperatureCompensationCoefficients = new ThermalCorrection();
		/// <summary>
		/// The coefficents used for temperature compensation.
		/// </summary>	
		public ThermalCorrection Coefficients
		{
			get {return _temperatureCompensationCoefficients;}
			set {_temperatureCompensationCoefficients = value;}
		}
		
		public const byte GetResponseId = 0x04;
		
		public GetCoefficientsResponse()
			 : base()
		{
			
			
		}
		
		/// <summary>
		/// The value passed in is stored as is, to be written later by ToBinaryStream.
		/// </summary>
		public GetCoefficientsResponse(
		ThermalCorrection temperatureCompensationCoefficients
		)
			 : base()
		{
			
			this._temperatureCompensationCoefficients = temperatureCompensationCoefficients;
		
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
        public override byte Func_Id
		{
			get { return GetCoefficientsResponse.GetResponseId; }
		}

        public override string Func_Name
		{
			get { return "GetTemperatureCompensationCoefficients"; }
		}

        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)4; }
		}
		
        /// <summary>
        /// The whole payload is the ThermalCorrection encoding, so this method and
        /// ParseBinaryStream stay symmetric only while both rely on that type's layout.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
            try
            {
                _temperatureCompensationCoefficients.ToBinaryStream(writer);
            
            }
             catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller sees the original failure and
                // stack trace.
                throw;
            }
        
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The out parameter replaces the field with the value read from the stream,
                // instead of filling the existing instance.
                Globals.UnPack(reader, out _temperatureCompensationCoefficients);
                
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                // Parsed is reset before rethrowing, so a failed parse never reports Complete.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

}

/*
 * Defines the exchange that uploads new temperature compensation coefficients to the server. The
 * request carries one ThermalCorrection value. The response is empty. Both use function id 0x03 on
 * interface 4 with a default timeout of 4. The request's payload is written and read exactly as in
 * the matching response of the get coefficients exchange: through ThermalCorrection.ToBinaryStream
 * and Globals.UnPack.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Uploads the coefficients used for temperature compensation. 
    /// </summary>	
    [Request]
    internal class StoreCoefficientsRequest : DeviceRequest<StoreCoefficientsRequest>
    {
		/// <summary>
		/// The field is initialized, so a request built with the parameterless constructor still
		/// serializes a default ThermalCorrection rather than failing.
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
		
		/// <summary>
		/// The empty response returns the same 0x03 as Func_Id.
		/// </summary>
		public const byte StoreCommandId = 0x03;
		
		public StoreCoefficientsRequest()
			 : base()
		{
			
			
		}
		
		/// <summary>
		/// The caller's coefficients are kept as given and are written out when the request is
		/// serialized.
		/// </summary>
		public StoreCoefficientsRequest(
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
			get { return StoreCoefficientsRequest.StoreCommandId; }
		}

        public override string Func_Name
		{
			get { return "StoreTemperatureCompensationCoefficients"; }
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
        /// All the bytes of this request come from ThermalCorrection. The server must decode them
        /// with the same layout that ParseBinaryStream reads back.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
            try
            {
                _temperatureCompensationCoefficients.ToBinaryStream(writer);
            
            }
             catch (Exception)
            {
                throw;
            }
        
        }

        /// <summary>
        /// The count argument is ignored, and the out parameter replaces the field with whatever
        /// UnPack produces.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out _temperatureCompensationCoefficients);
                
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                Parsed = ParsedStatus.NotParsed;
                // Parsed is set to NotParsed first, so a caller that catches the exception can
                // tell that the parse did not finish.
                throw;
            }
        }
    }

    /// <summary>
	/// Response on StoreTemperatureCompensationCoefficients function. Empty.
    /// </summary>
    [Response]
    internal class StoreCoefficientsResponse : DeviceResponse<StoreCoefficientsResponse> 
    {
		
		/// <summary>
		/// The response returns the request's id, 0x03, as its Func_Id.
		/// </summary>
		public const byte StoreResponseId = 0x03;
		
		public StoreCoefficientsResponse()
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
			get { return StoreCoefficientsResponse.StoreResponseId; }
		}

        public override string Func_Name
		{
			get { return "StoreTemperatureCompensationCoefficients"; }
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
        /// The reply has no payload, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
        }

        /// <summary>
        /// No bytes are consumed, and the count argument is ignored.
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

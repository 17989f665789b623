/*
 * Describes the reply to DeviceTraceMaskBitInformation: a list of TraceBitInformation entries,
 * held in a TArray and exposed as a plain array. ToBinaryStream hands the whole list to TArray,
 * and ParseBinaryStream reads it back through Globals.UnPack, so the list's wire layout is set by
 * those two and not here. It has the same Id 36 and timeout of 5 as its request.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Core;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Serial;
using Brimeto.Core.DeviceCommon;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	#region ============== DeviceTraceMaskBitInformation_Response ==============
	[Response]
	internal class DeviceTraceMaskBitInformation_Response : DeviceResponse<DeviceTraceMaskBitInformation_Response> {
		/// <summary>
		/// Starts as a new TArray, so ToBinaryStream has an instance to call even when the
		/// parameterless constructor is used.
		/// </summary>
		private TArray<TraceBitInformation>	_bitDescriptionList = new TArray<TraceBitInformation>();
	
		#region ----------- properties -----------

		/// <summary>
		/// Arrays cannot be subclassed, so both the getter's conversion to an array and the
		/// setter's cast back must be conversions declared by TArray.
		/// </summary>
		public TraceBitInformation[] BitDescriptionList {
			get { return _bitDescriptionList; }
			set { _bitDescriptionList = (TArray<TraceBitInformation>)value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public DeviceTraceMaskBitInformation_Response() {
		}
		
		public DeviceTraceMaskBitInformation_Response(TArray<TraceBitInformation> bitDescriptionList) {
			_bitDescriptionList = bitDescriptionList;
		}
		#endregion contructors
		#region ----------- members -----------		
		public const Byte	Id						= 36;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "DeviceTraceMaskBitInformation"; }
		}
		
		public override byte Func_InterfaceId {
			get { return 0xFF; }
		}
		
		public override TU16 DefaultTimeOut {
			get { return (TU16)5; }
		}
		
		#endregion members				



		#region ----------- methods -----------
        /// <summary>
        /// One call serializes the entire list, including however TArray encodes its length.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_bitDescriptionList.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// Globals.UnPack decides how many entries are read; count is not passed to it.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {                                                                                                                         
                Globals.UnPack(reader, out _bitDescriptionList);
                          
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Marks the message as failed before rethrowing, so a caller that catches the
                // exception can still see the status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion DeviceTraceMaskBitInformation_Response
}

/*
 * Describes the reply to StoreDeviceTraceStartSettings, which carries no fields and has the same
 * Id 37, Func_Name and timeout as the request. ToBinaryStream writes nothing, and
 * ParseBinaryStream reads nothing and marks the message as parsed, so the reply's arrival is all
 * it conveys.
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
	#region ============== StoreDeviceTraceStartSettings_Response ==============
	/// <summary>
	/// Has no payload; its members only report fixed metadata that matches the request.
	/// </summary>
	[Response]
	internal class StoreDeviceTraceStartSettings_Response : DeviceResponse<StoreDeviceTraceStartSettings_Response> {
	
		#region ----------- properties -----------

		#endregion properties
		#region ----------- constructors -----------
		public StoreDeviceTraceStartSettings_Response() {
		}
		
		#endregion contructors
		#region ----------- members -----------		
		public const Byte	Id						= 37;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "StoreDeviceTraceStartSettings"; }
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
        /// Writes zero bytes, so the serialized body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// Uses neither reader nor count, so the stream position is unchanged when Parsed becomes
        /// Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {                                                                                                                         
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Parsed is set to Failed before the rethrow, so a caller that catches the
                // exception can still read the status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion StoreDeviceTraceStartSettings_Response
}

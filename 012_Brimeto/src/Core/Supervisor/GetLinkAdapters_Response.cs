/*
 * Describes the reply to GetLinkAdapters: an array of LinkTypeInstance entries kept in a TArray.
 * ToBinaryStream writes the whole list through TArray, and ParseBinaryStream reads it back through
 * Globals.UnPack, which fixes the entry layout and count. It has the same Id 39 and timeout of 3
 * as GetLinkAdapters_Request.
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
	#region ============== GetLinkAdapters_Response ==============
	[Response]
	internal class GetLinkAdapters_Response : DeviceResponse<GetLinkAdapters_Response> {
		/// <summary>
		/// Starts as a new TArray, so a reply built without arguments still serializes through
		/// ToBinaryStream.
		/// </summary>
		private TArray<LinkTypeInstance>	_adapters = new TArray<LinkTypeInstance>();
	
		#region ----------- properties -----------

		/// <summary>
		/// The array view and the cast in the setter go through conversions that TArray declares,
		/// because an array type cannot be subclassed.
		/// </summary>
		public LinkTypeInstance[] Adapters {
			get { return _adapters; }
			set { _adapters = (TArray<LinkTypeInstance>)value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public GetLinkAdapters_Response() {
		}
		
		/// <summary>
		/// Takes the TArray type directly, so no conversion is needed, unlike the property setter.
		/// </summary>
		public GetLinkAdapters_Response(TArray<LinkTypeInstance> adapters) {
			_adapters = adapters;
		}
		#endregion contructors
		#region ----------- members -----------		
		public const Byte	Id						= 39;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "GetLinkAdapters"; }
		}
		
		public override byte Func_InterfaceId {
			get { return 0xFF; }
		}
		
		/// <summary>
		/// Must match GetLinkAdapters_Request.DefaultTimeOut.
		/// </summary>
		public override TU16 DefaultTimeOut {
			get { return (TU16)3; }
		}
		
		#endregion members				



		#region ----------- methods -----------
        /// <summary>
        /// The list is the whole body; no count or header is written here apart from what TArray
        /// emits.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_adapters.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// How many adapters are read is decided inside Globals.UnPack; count is not passed to it.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {                                                                                                                         
                Globals.UnPack(reader, out _adapters);
                          
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Parsed is set to Failed before the rethrow, so a caller that catches the
                // exception can still see the status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion GetLinkAdapters_Response
}

/*
 * Describes the request for link adapters, narrowed by a LinkTypes filter that defaults to
 * LinkTypes.Any. It carries only an enum, which ToBinaryStream writes and ParseBinaryStream reads
 * with the CalrivoSerializeRoot enum helpers. Because of that, both methods must keep using the
 * same helper so the widths match. It pairs with GetLinkAdapters_Response under Id 39 and has a
 * default timeout of 3.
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
	#region ============== GetLinkAdapters_Request ==============
	[Request]
	internal class GetLinkAdapters_Request : DeviceRequest<GetLinkAdapters_Request> {
		/// <summary>
		/// No initializer; both constructors assign it before use.
		/// </summary>
		private LinkTypes               	_filter;                                
	
		#region ----------- properties -----------

		public LinkTypes Filter {
			get { return _filter; }
			set { _filter = value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		/// <summary>
		/// A request made without arguments carries LinkTypes.Any.
		/// </summary>
		public GetLinkAdapters_Request() {
			_filter = LinkTypes.Any;
		}
		
		public GetLinkAdapters_Request(LinkTypes filter) {
			_filter = filter;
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
		/// 3 here, against 5 for the trace-settings messages.
		/// </summary>
		public override TU16 DefaultTimeOut {
			get { return (TU16)3; }
		}
		
		#endregion members				



		#region ----------- methods -----------
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				// The enum is written through CalrivoSerializeRoot, not through Globals.UnPack,
				// so its width is set by that helper.
				CalrivoSerializeRoot.WriteEnum<LinkTypes>(_filter, writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// ReadEnum's result is cast back to LinkTypes. A C# enum cast is not range-checked, so a
        /// value with no named member is still stored as read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                _filter = (LinkTypes)CalrivoSerializeRoot.ReadEnum<LinkTypes>(reader);
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Parsed is set to Failed before the rethrow so the status survives the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion GetLinkAdapters_Request
}

/*
 * Describes the request for the bit information of one trace channel on a device, which it
 * addresses by DeviceType, DeviceSerial and TraceChannel. ToBinaryStream writes the three fields
 * in declaration order, and ParseBinaryStream reads them back in the same order with
 * Globals.UnPack, so the two methods must change together. Parsed records whether reading finished
 * or failed. The reply is DeviceTraceMaskBitInformation_Response, which has the same Id 36.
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
	#region ============== DeviceTraceMaskBitInformation_Request ==============
	[Request]
	internal class DeviceTraceMaskBitInformation_Request : DeviceRequest<DeviceTraceMaskBitInformation_Request> {
		private TU8                     	_deviceType = new TU8();                
		private TU32                    	_deviceSerial = new TU32();             
		/// <summary>
		/// The third value on the wire, after type and serial.
		/// </summary>
		private TU16                    	_traceChannel = new TU16();             
	
		#region ----------- properties -----------

		public TU8 DeviceType {
			get { return _deviceType; }
			set { _deviceType = value;}
		}
                         
		public TU32 DeviceSerial {
			get { return _deviceSerial; }
			set { _deviceSerial = value;}
		}
                         
		public TU16 TraceChannel {
			get { return _traceChannel; }
			set { _traceChannel = value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public DeviceTraceMaskBitInformation_Request() {
		}
		
		public DeviceTraceMaskBitInformation_Request(TU8 deviceType, TU32 deviceSerial, TU16 traceChannel) {
			_deviceType = deviceType;
			_deviceSerial = deviceSerial;
			_traceChannel = traceChannel;
		}
		#endregion contructors
		#region ----------- members -----------		
		/// <summary>
		/// Same value as DeviceTraceMaskBitInformation_Response.Id.
		/// </summary>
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
        /// The order type, serial, channel must match the order of the UnPack calls in
        /// ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_deviceType.ToBinaryStream(writer);
				_deviceSerial.ToBinaryStream(writer);
				_traceChannel.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// Each out argument makes UnPack assign the field directly. count is not passed on, so the
        /// amount read depends only on the three field types.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out _deviceType);
                Globals.UnPack(reader, out _deviceSerial);
                Globals.UnPack(reader, out _traceChannel);
                // Reached only after all three fields are read; a throw from any UnPack skips it.
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Fields unpacked before the failure keep their new values, so after a Failed
                // status the object can hold a mix of old and new data.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion DeviceTraceMaskBitInformation_Request
}

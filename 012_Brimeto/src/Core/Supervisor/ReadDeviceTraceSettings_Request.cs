/*
 * Describes the request that reads the trace settings of one device, which it addresses by
 * DeviceType and DeviceSerial. ToBinaryStream writes the two fields in order, and
 * ParseBinaryStream reads them back in the same order with Globals.UnPack, so the two must change
 * together. Its reply is ReadDeviceTraceSettings_Response, which has the same Id 35.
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
	#region ============== ReadDeviceTraceSettings_Request ==============
	[Request]
	internal class ReadDeviceTraceSettings_Request : DeviceRequest<ReadDeviceTraceSettings_Request> {
		/// <summary>
		/// Starts as a new instance, so a request made without arguments can still be written.
		/// </summary>
		private TU8                     	_deviceType = new TU8();                
		private TU32                    	_deviceSerial = new TU32();             
	
		#region ----------- properties -----------

		public TU8 DeviceType {
			get { return _deviceType; }
			set { _deviceType = value;}
		}
                         
		public TU32 DeviceSerial {
			get { return _deviceSerial; }
			set { _deviceSerial = value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public ReadDeviceTraceSettings_Request() {
		}
		
		public ReadDeviceTraceSettings_Request(TU8 deviceType, TU32 deviceSerial) {
			_deviceType = deviceType;
			_deviceSerial = deviceSerial;
		}
		#endregion contructors
		#region ----------- members -----------		
		/// <summary>
		/// Same value as ReadDeviceTraceSettings_Response.Id.
		/// </summary>
		public const Byte	Id						= 35;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "ReadDeviceTraceSettings"; }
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
        /// The wire layout is type then serial, which is the order ParseBinaryStream reads.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_deviceType.ToBinaryStream(writer);
				_deviceSerial.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// Each out argument makes UnPack assign the field directly. count is not used, so the
        /// amount read depends only on the two field types.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out _deviceType);
                Globals.UnPack(reader, out _deviceSerial);
                // Reached only after both fields are read.
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // A serial read failure leaves the new DeviceType already stored, so after Failed
                // the object can hold one updated field.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion ReadDeviceTraceSettings_Request
}

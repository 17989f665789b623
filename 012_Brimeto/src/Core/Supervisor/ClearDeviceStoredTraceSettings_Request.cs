/*
 * Describes the request that clears the trace settings stored on one device, which it addresses by
 * DeviceType and DeviceSerial. A caller sets both values through the two-argument constructor or
 * the properties, and ToBinaryStream then writes them in that order. It pairs with
 * ClearDeviceStoredTraceSettings_Response, which has the same Id 38 and the same Func_Name.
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
	#region ============== ClearDeviceStoredTraceSettings_Request ==============
	[Request]
	internal class ClearDeviceStoredTraceSettings_Request : DeviceRequest<ClearDeviceStoredTraceSettings_Request> {
		/// <summary>
		/// Starts as a new instance so that a request built with the parameterless constructor
		/// still has an object for ToBinaryStream to call.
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
		public ClearDeviceStoredTraceSettings_Request() {
		}
		
		public ClearDeviceStoredTraceSettings_Request(TU8 deviceType, TU32 deviceSerial) {
			_deviceType = deviceType;
			_deviceSerial = deviceSerial;
		}
		#endregion contructors
		#region ----------- members -----------		
		/// <summary>
		/// Same value as ClearDeviceStoredTraceSettings_Response.Id; Func_Id returns it.
		/// </summary>
		public const Byte	Id						= 38;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "ClearDeviceStoredTraceSettings"; }
		}
		
		/// <summary>
		/// The same 0xFF is returned by every request and response here.
		/// </summary>
		public override byte Func_InterfaceId {
			get { return 0xFF; }
		}
		
		public override TU16 DefaultTimeOut {
			get { return (TU16)5; }
		}
		
		#endregion members				



		#region ----------- methods -----------
        /// <summary>
        /// The write order is the wire layout: type first, then serial, so any reader of this
        /// request must unpack them in that order.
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

	}
	#endregion ClearDeviceStoredTraceSettings_Request
}

/*
 * Describes the request that stores trace start settings on one device, which it addresses by
 * DeviceType and DeviceSerial and which carries a list of TraceStoreStartSetting entries.
 * ParseBinaryStream fills the three fields from a stream in that order through Globals.UnPack and
 * records Complete or Failed in Parsed. The constructor and properties set the same fields
 * directly. It pairs with StoreDeviceTraceStartSettings_Response under Id 37.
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
	#region ============== StoreDeviceTraceStartSettings_Request ==============
	[Request]
	internal class StoreDeviceTraceStartSettings_Request : DeviceRequest<StoreDeviceTraceStartSettings_Request> {
		/// <summary>
		/// Starts as a new instance, so a request made without arguments has no null fields.
		/// </summary>
		private TU8                     	_deviceType = new TU8();                
		private TU32                    	_deviceSerial = new TU32();             
		/// <summary>
		/// Exposed as an array by the property below, through conversions declared by TArray.
		/// </summary>
		private TArray<TraceStoreStartSetting>	_traceStoreStartSettings = new TArray<TraceStoreStartSetting>();
	
		#region ----------- properties -----------

		public TU8 DeviceType {
			get { return _deviceType; }
			set { _deviceType = value;}
		}
                         
		public TU32 DeviceSerial {
			get { return _deviceSerial; }
			set { _deviceSerial = value;}
		}
                         
		/// <summary>
		/// The cast in the setter uses a TArray conversion, because an array cannot be a TArray.
		/// </summary>
		public TraceStoreStartSetting[] TraceStoreStartSettings {
			get { return _traceStoreStartSettings; }
			set { _traceStoreStartSettings = (TArray<TraceStoreStartSetting>)value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public StoreDeviceTraceStartSettings_Request() {
		}
		
		/// <summary>
		/// Takes the list as a TArray, so no conversion is needed here.
		/// </summary>
		public StoreDeviceTraceStartSettings_Request(TU8 deviceType, TU32 deviceSerial, TArray<TraceStoreStartSetting> traceStoreStartSettings) {
			_deviceType = deviceType;
			_deviceSerial = deviceSerial;
			_traceStoreStartSettings = traceStoreStartSettings;
		}
		#endregion contructors
		#region ----------- members -----------		
		/// <summary>
		/// Same value as StoreDeviceTraceStartSettings_Response.Id.
		/// </summary>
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

        #region ----------- parser -----------
        /// <summary>
        /// Reads type, then serial, then the list. count is not consulted, so the list length is
        /// decided inside Globals.UnPack.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out _deviceType);
                Globals.UnPack(reader, out _deviceSerial);
                Globals.UnPack(reader, out _traceStoreStartSettings);
                // Reached only when all three reads succeed.
                Parsed          = ParsedStatus.Complete;
            }
            catch(Exception) {
                // Fields read before the failure keep their new values, so after Failed the object
                // may mix old and new data.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion parser

	}
	#endregion StoreDeviceTraceStartSettings_Request
}

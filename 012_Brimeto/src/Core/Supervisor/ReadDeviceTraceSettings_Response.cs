/*
 * Describes the reply to ReadDeviceTraceSettings: an array of DeviceTraceChannelSettings, one
 * element per entry, kept in a TArray. ToBinaryStream hands the list to TArray, and
 * ParseBinaryStream reads it back through Globals.UnPack, which fixes the entry count and layout.
 * It has Id 35 and a timeout of 5, matching its request.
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
	#region ============== ReadDeviceTraceSettings_Response ==============
	[Response]
	internal class ReadDeviceTraceSettings_Response : DeviceResponse<ReadDeviceTraceSettings_Response> {
		/// <summary>
		/// Starts as a new TArray so serialization has an instance to call after the parameterless
		/// constructor.
		/// </summary>
		private TArray<DeviceTraceChannelSettings>	_deviceTraceChannelSettings = new TArray<DeviceTraceChannelSettings>();
	
		#region ----------- properties -----------

		/// <summary>
		/// The property has the same name as its element type. The getter and the setter's cast
		/// rely on conversions that TArray declares, because arrays cannot be subclassed.
		/// </summary>
		public DeviceTraceChannelSettings[] DeviceTraceChannelSettings {
			get { return _deviceTraceChannelSettings; }
			set { _deviceTraceChannelSettings = (TArray<DeviceTraceChannelSettings>)value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public ReadDeviceTraceSettings_Response() {
		}
		
		/// <summary>
		/// Takes the TArray itself, so unlike the property setter it involves no conversion.
		/// </summary>
		public ReadDeviceTraceSettings_Response(TArray<DeviceTraceChannelSettings> deviceTraceChannelSettings) {
			_deviceTraceChannelSettings = deviceTraceChannelSettings;
		}
		#endregion contructors
		#region ----------- members -----------		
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
        /// The list is the entire body of the reply.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_deviceTraceChannelSettings.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}

		#endregion methods

        #region ----------- parser -----------
        /// <summary>
        /// count is not passed on, so Globals.UnPack alone decides how many settings are read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {                                                                                                                         
                Globals.UnPack(reader, out _deviceTraceChannelSettings);
                          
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
	#endregion ReadDeviceTraceSettings_Response
}

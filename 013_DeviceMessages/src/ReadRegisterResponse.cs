/*
 * Describes the reply to a register read, with function code 2 on interface 51. It carries one
 * RegisterEntry and no camera id, so its payload is just that entry's binary form.
 */
namespace DeviceMessages {
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Ssi.Interfaces;
	using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
	using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
	using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
	using Brimeto.Ssi.DriverCommon.Interfaces;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using Brimeto.Sally;
	using Brimeto.Sally.CameraS;
	
	[Brimeto.Types.ResponseAttribute]
	internal class ReadRegisterResponse : DeviceResponse<ReadRegisterResponse> {
		
		#region Members declaration
		
		private RegisterEntry dataRegisters;
		#endregion
		#region AdditionalImports
		#endregion
		#region Class Constructors
		
		/// <summary>
		/// Creates a new entry so that a response built with this constructor can still be
		/// serialized.
		/// </summary>
		public ReadRegisterResponse() {
			this.dataRegisters = new RegisterEntry();
		}
		
		public ReadRegisterResponse(RegisterEntry dataRegisterPair) {
			this.dataRegisters = dataRegisterPair;
		}
		#endregion
		#region Public Interface Properties
		
		public RegisterEntry DataRegisters {
			get {
				return this.dataRegisters;
			}
			set {
				this.dataRegisters = value;
			}
		}
		#endregion
		#region AdditionalProperties
		
		[DefaultValue(false)]
		public override bool IsInternal {
			get {
				return false;
			}
		}
		#endregion
		#region Func Id
		public const byte ReadFunctionCode = 2;
		#endregion
		#region AdditionalProperties
		
		/// <summary>
		/// Equals ReadFunctionCode and the Func_Id of ReadRegisterRequest, which also has this
		/// name, interface id and timeout.
		/// </summary>
		public override byte Func_Id {
			get {
				return 2;
			}
		}
		
		public override string Func_Name {
			get {
				return "ReadRegister";
			}
		}
		
		public override byte Func_InterfaceId {
			get {
				return 51;
			}
		}
		
		public override Brimeto.Types.TU16 DefaultTimeOut {
			get {
				return ((Brimeto.Types.TU16)(3));
			}
		}
		#endregion
		#region Private Methods
		#endregion
		#region Public Interface Methods
		
		/// <summary>
		/// Writes only the entry, unlike the request, which puts the camera enum first.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
			try {
				this.dataRegisters.ToBinaryStream(writer);
			}
			catch (Exception) {
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				// Reads exactly one RegisterEntry into the field; Complete follows only if that
				// succeeds, otherwise Failed is set and the exception rethrown.
				Globals.UnPack<RegisterEntry>(reader, out this.dataRegisters);
				this.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (Exception) {
				this.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		#region Private Methods
		#endregion
	}
}

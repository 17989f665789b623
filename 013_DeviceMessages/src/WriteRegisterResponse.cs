/*
 * Describes the reply to a register write, with function code 1 on interface 51, the same name and
 * timeout as the request, and an empty payload.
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
	internal class WriteRegisterResponse : DeviceResponse<WriteRegisterResponse> {
		#region AdditionalImports
		#endregion
		#region Class Constructors
		
		public WriteRegisterResponse() {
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
		public const byte WriteFunctionCode = 1;
		#endregion
		#region AdditionalProperties
		
		/// <summary>
		/// Same value as WriteFunctionCode and as the Func_Id of WriteRegisterRequest.
		/// </summary>
		public override byte Func_Id {
			get {
				return 1;
			}
		}
		
		public override string Func_Name {
			get {
				return "WriteRegister";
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
		#region Public Interface Methods
		
		/// <summary>
		/// Writes nothing, because the reply carries no fields.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
		}
		
		/// <summary>
		/// Reads no bytes and marks the response Complete at once; the Failed branch is only taken
		/// if setting Parsed throws.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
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

/*
 * Describes the reply to the debug request, with the same function code 3, name, interface 51 and
 * timeout, and an empty payload.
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
	internal class DebugResponse : DeviceResponse<DebugResponse> {
		#region AdditionalImports
		#endregion
		#region Class Constructors
		
		/// <summary>
		/// Has no fields to set, so a new response is ready to serialize as is.
		/// </summary>
		public DebugResponse() {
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
		public const byte DebugFunctionCode = 3;
		#endregion
		#region AdditionalProperties
		
		public override byte Func_Id {
			get {
				return 3;
			}
		}
		
		public override string Func_Name {
			get {
				return "Debug";
			}
		}
		
		public override byte Func_InterfaceId {
			get {
				return 51;
			}
		}
		
		public override Brimeto.Types.TU16 DefaultTimeOut {
			get {
				return ((Brimeto.Types.TU16)(30));
			}
		}
		#endregion
		#region Public Interface Methods
		
		/// <summary>
		/// Writes nothing, because the response carries no fields.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
		}
		
		/// <summary>
		/// Takes no bytes from the reader and marks the response Complete at once; the Failed
		/// branch is only reached if setting Parsed itself throws.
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

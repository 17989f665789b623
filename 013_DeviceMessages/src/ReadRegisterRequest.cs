/*
 * Describes a request with function code 2 on interface 51 that targets one camera and carries a
 * RegisterEntry. It is encoded as the camera enum followed by the entry's own binary form.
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
	
	[Brimeto.Types.RequestAttribute]
	internal class ReadRegisterRequest : DeviceRequest<ReadRegisterRequest> {
		
		#region Members declaration
		
		private CameraId targetCamera;
		
		private RegisterEntry dataRegisters;
		#endregion
		#region AdditionalImports
		#endregion
		#region Func Id
		public const byte ReadFunctionCode = 2;
		#endregion
		
		#region Class Constructors
		
		/// <summary>
		/// Starts from the IllegalCameraId sentinel and a new RegisterEntry, so ToBinaryStream has
		/// an entry to call before DataRegisters is assigned.
		/// </summary>
		public ReadRegisterRequest() {
			this.targetCamera = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
			this.dataRegisters = new RegisterEntry();
		}
		
		public ReadRegisterRequest(CameraId cameraId, RegisterEntry dataRegisterPair) {
			this.targetCamera = cameraId;
			this.dataRegisters = dataRegisterPair;
		}
		#endregion
		#region Public Interface Properties
		
		public CameraId TargetCamera {
			get {
				return this.targetCamera;
			}
			set {
				this.targetCamera = value;
			}
		}
		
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
		
		/// <summary>
		/// Shares this value of 3 with the response and with both write-register messages, against
		/// 30 for the debug pair.
		/// </summary>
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
		/// The camera comes first on the wire, then the register entry; ParseBinaryStream depends
		/// on the same order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
			try {
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(this.targetCamera, writer);
				this.dataRegisters.ToBinaryStream(writer);
			}
			catch (Exception) {
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				this.targetCamera = ((Brimeto.Sally.CameraS.CameraId)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader)));
				// Globals.UnPack fills dataRegisters through its out parameter, which replaces the
				// entry the constructor created.
				Globals.UnPack<RegisterEntry>(reader, out this.dataRegisters);
				// Complete is set only when both reads succeed; otherwise Failed is set and the
				// exception rethrown, and targetCamera may already hold the newly read value.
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

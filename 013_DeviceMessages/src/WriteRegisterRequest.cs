/*
 * Describes a request with function code 1 on interface 51 that targets one camera and carries a
 * RegisterEntry. Its fields, wire layout and timeout match the register read request; only the
 * code and name differ.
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
	internal class WriteRegisterRequest : DeviceRequest<WriteRegisterRequest> {
		
		#region Members declaration
		
		private CameraId targetCamera;
		
		private RegisterEntry dataRegisters;
		#endregion
		#region AdditionalImports
		#endregion
		#region Func Id
		public const byte WriteFunctionCode = 1;
		#endregion
		
		#region Class Constructors
		
		/// <summary>
		/// Starts from the IllegalCameraId sentinel and a new RegisterEntry, so the request can be
		/// serialized before either property is set.
		/// </summary>
		public WriteRegisterRequest() {
			this.targetCamera = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
			this.dataRegisters = new RegisterEntry();
		}
		
		public WriteRegisterRequest(CameraId cameraId, RegisterEntry dataRegisterPair) {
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
		
		/// <summary>
		/// Equals WriteFunctionCode and the Func_Id of WriteRegisterResponse.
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
		
		/// <summary>
		/// Same value as the response and as the read-register pair, against 30 for the debug
		/// messages.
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
		/// Writes the camera enum first and the entry second; ParseBinaryStream reads them in that
		/// order.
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
				// The out parameter replaces the current entry with the one read from the stream.
				Globals.UnPack<RegisterEntry>(reader, out this.dataRegisters);
				// Reached only after both reads succeed; on an exception the status becomes
				// Failed, targetCamera may already hold the new value, and the exception
				// propagates.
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

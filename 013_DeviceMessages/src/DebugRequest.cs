/*
 * Describes a request with function code 3 on interface 51 that names a target camera and a debug
 * task, and encodes both as enum values, camera first.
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
	internal class DebugRequest : DeviceRequest<DebugRequest> {
		
		#region Members declaration
		
		private CameraId targetCamera;
		
		private DebugTask task;
		#endregion
		#region AdditionalImports
		#endregion
		#region Func Id
		public const byte DebugFunctionCode = 3;
		#endregion
		
		#region Class Constructors
		
		/// <summary>
		/// Both fields start at their Illegal sentinels, so a request built this way names no valid
		/// camera or task until the properties are set or the request is parsed.
		/// </summary>
		public DebugRequest() {
			this.targetCamera = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
			this.task = DebugTask.IllegalDebugTask;
		}
		
		public DebugRequest(CameraId cameraId, DebugTask debugTask) {
			this.targetCamera = cameraId;
			this.task = debugTask;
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
		
		public DebugTask Task {
			get {
				return this.task;
			}
			set {
				this.task = value;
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
		/// Equals DebugFunctionCode; DebugResponse reports the same function code, name, interface
		/// id and timeout.
		/// </summary>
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
		
		/// <summary>
		/// Ten times the value used by the register read and write messages.
		/// </summary>
		public override Brimeto.Types.TU16 DefaultTimeOut {
			get {
				return ((Brimeto.Types.TU16)(30));
			}
		}
		#endregion
		#region Private Methods
		#endregion
		#region Public Interface Methods
		
		/// <summary>
		/// Writes the camera enum before the task enum; ParseBinaryStream reads them in that order,
		/// so reordering one side means reordering the other.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
			try {
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(this.targetCamera, writer);
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<DebugTask>(this.task, writer);
			}
			catch (Exception) {
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				this.targetCamera = ((Brimeto.Sally.CameraS.CameraId)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader)));
				this.task = ((DebugTask)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<DebugTask>(reader)));
				// Set only after both enums are read; on any exception the status becomes Failed,
				// targetCamera may already hold the new value, and the exception propagates.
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

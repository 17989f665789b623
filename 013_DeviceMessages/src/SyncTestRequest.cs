namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Sally.CameraS;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Request to test if camera and Mark Point Flash is in sync.
	/// </summary>
	[System.Obsolete]
	[Request]
	internal class SyncTestRequest : DeviceRequest<SyncTestRequest>
	{
		#region Private Variables.

		/// <summary>
		/// Wire order is camera id, pulse count, then exposure settings; writer and parser both
		/// follow it.
		/// </summary>
		private CameraId cameraId;
		private TU32 numberOfSyncPulsesToTry;
		private ExposureSettings2 exposureSettings;

		/// <summary>
		/// Request ID
		/// </summary>
		public const byte RequestId = 1;

		#endregion


		#region Constructor.

		public SyncTestRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			// Default pulse count is 10 when the caller sets none.
			this.numberOfSyncPulsesToTry = new TU32(10);
			this.exposureSettings = new ExposureSettings2();
		}

		/// <summary>
		/// Stores the given exposure settings instance without copying.
		/// </summary>
		public SyncTestRequest(CameraId cameraId, TU32 numberOfSyncPulsesToTry, ExposureSettings2 exposureSettings)
		{
			this.cameraId = cameraId;
			this.numberOfSyncPulsesToTry = numberOfSyncPulsesToTry;
			this.exposureSettings = exposureSettings;
		}

		#endregion

		#region Public Parameters.

		/// <summary>
		/// (IN)<br/>
		/// cameraId
		/// </summary>
		public CameraId CameraId
		{
			get
			{
				return this.cameraId;
			}
			set
			{
				this.cameraId = value;
			}
		}

		/// <summary>
		/// (IN)<br/>
		/// numberOfSyncPulsesToTry
		/// </summary>
		public TU32 NumberOfSyncPulsesToTry
		{
			get
			{
				return this.numberOfSyncPulsesToTry;
			}
			set
			{
				this.numberOfSyncPulsesToTry = value;
			}
		}

		/// <summary>
		/// (IN)<br/>
		/// exposureSettings
		/// </summary>
		public ExposureSettings2 ExposureSettings
		{
			get
			{
				return this.exposureSettings;
			}
			set
			{
				this.exposureSettings = value;
			}
		}

		#endregion

		#region Device Interface members.

		/// <summary>
		/// Whether this response is internal
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The function ID
		/// </summary>
		/// <value></value>
		public override byte Func_Id
		{
			get
			{
				// Function id 1 under interface 0x27, shared with the response.
				return 1;
			}
		}

		/// <summary>
		/// The function name
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "SyncTest";
			}
		}

		/// <summary>
		/// The function interface ID
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x27;
			}
		}

		/// <summary>
		/// Default timeout value depending on the driver implementation
		/// </summary>
		/// <value></value>
		public override TU16 DefaultTimeOut
		{
			get
			{
				// Default wait time out for this request is 0ms. If the value is set to 0, background transfer service
				// will assume the driver choose the default time out value depending on their implementation.
				UInt16 ret = 0;
				return ret;
			}
		}

		#endregion

		#region Serialization/deserialization.

		/// <summary>
		/// Serialisation
		/// </summary>
		/// <param name="writer">Binary writer.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The camera id goes first as an enum, before the pulse count and the nested
				// settings block.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.numberOfSyncPulsesToTry.ToBinaryStream(writer);
				// Throws if ExposureSettings was set to null, since the nested block is written
				// unconditionally.
				this.exposureSettings.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialisation
		/// </summary>
		/// <param name="reader">Binary reader.</param>
		/// <param name="count">count of word to read</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>((BinaryReader)reader);
				Globals.UnPack(reader, out this.numberOfSyncPulsesToTry);
				// Reads the nested settings block that ToBinaryStream wrote last.
				Globals.UnPack(reader, out this.exposureSettings);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion
	}
}

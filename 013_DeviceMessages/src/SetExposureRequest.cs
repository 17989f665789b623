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
	/// Set exposure settings in the Image Acquistion Unit (IAU)
	/// </summary>
	[System.Obsolete]
	[Request]
	internal class SetExposureRequest : DeviceRequest<SetExposureRequest>
	{
		#region Private Variables.

		/// <summary>
		/// Wire order is camera id, then the exposure settings block.
		/// </summary>
		private CameraId cameraId;
		private ExposureSettings2 exposureSettings;

		/// <summary>
		/// Request ID
		/// </summary>
		public const byte RequestId = 2;

		#endregion


		#region Constructor.

		public SetExposureRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			// A default request sends settings with Used false unless replaced.
			this.exposureSettings = new ExposureSettings2();
		}

		/// <summary>
		/// Stores the given settings instance without copying.
		/// </summary>
		public SetExposureRequest(CameraId cameraId, ExposureSettings2 exposureSettings)
		{
			this.cameraId = cameraId;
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
				// Function id 2 under interface 0x27, matching SetExposureResponse.
				return 2;
			}
		}

		/// <summary>
		/// The function name
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "SetExposure";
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
				// Writes the camera id before the settings; a reader must consume them in that
				// order.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				// Throws if ExposureSettings was set to null.
				this.exposureSettings.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		#endregion
	}
}

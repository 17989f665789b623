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
	/// Get exposure settings from the Image Acquistion Unit (IAU)
	/// </summary>
	[System.Obsolete]
	[Request]
	internal class GetExposureRequest : DeviceRequest<GetExposureRequest>
	{
		#region Private Variables.

		/// <summary>
		/// The camera id is the request's only field.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Request ID
		/// </summary>
		public const byte RequestId = 3;

		#endregion


		#region Constructor.

		public GetExposureRequest()
		{
			// IllegalCameraId stays in place until CameraId is set.
			this.cameraId = CameraId.IllegalCameraId;
		}

		public GetExposureRequest(CameraId cameraId)
		{
			this.cameraId = cameraId;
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
				// Function id 3 under interface 0x27, shared with GetExposureResponse.
				return 3;
			}
		}

		/// <summary>
		/// The function name
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "GetExposure";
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
				// The enum camera id is the whole payload.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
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
				// Reads back the single enum; count is not used.
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>((BinaryReader)reader);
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

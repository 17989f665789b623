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
	/// Function to get the list of point observation that must be used to calibrate the camera collimation.
	/// </summary>
	[Request]
	internal class GetCalibrationPointsRequest : DeviceRequest<GetCalibrationPointsRequest>
	{
		#region Private Variables.

		/// <summary>
		/// Only field on the wire; ToBinaryStream and ParseBinaryStream both handle it alone, so a
		/// new field must be added to both in the same position.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Request ID
		/// </summary>
		public const byte RequestId = 5;

		#endregion

		#region Constructor.

		public GetCalibrationPointsRequest()
		{
			// A request built with the parameterless constructor carries IllegalCameraId until
			// CameraId is set.
			this.cameraId = CameraId.IllegalCameraId;
		}

		public GetCalibrationPointsRequest(CameraId cameraId)
		{
			this.cameraId = cameraId;
		}

		#endregion

		#region Public Parameters.

		/// <summary>
		/// (IN)<br/>
		/// Camera to request.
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
				// Must stay equal to RequestId and to the response's Func_Id, 5, so request and
				// reply pair up under interface 0x36.
				return 5;
			}
		}

		/// <summary>
		/// The function name
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "GetCameraCollimationCalibrationMeasurementPoints2";
			}
		}

		/// <summary>
		/// The function interface ID
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				// Interface 0x36 differs from the 0x27 used by the other camera messages here, so
				// function id 5 does not clash with DisableAcentricZoom.
				return 0x36;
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
				// The camera id is the whole payload, written as an enum.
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
				// Reads back the single enum written by ToBinaryStream; count is not used.
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>((BinaryReader)reader);
				// Parsed is marked fully only after the read succeeded; on failure it is marked
				// Failure and the exception is rethrown.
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

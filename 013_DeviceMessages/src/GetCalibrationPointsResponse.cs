namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Function to get the list of point observation that must be used to calibrate the camera collimation.
	/// </summary>
	/// <returns>
	/// <seealso cref="GetCalibrationPointsRequest"/>
	/// </returns>
	[Response]
	internal class GetCalibrationPointsResponse : DeviceResponse<GetCalibrationPointsResponse>
	{
		/// <summary>
		/// Response ID
		/// </summary>
		public const byte ResponseId = 5;

		#region Constructor.

		/// <summary>
		/// The reply carries no fields, so there is nothing to initialise.
		/// </summary>
		public GetCalibrationPointsResponse()
		{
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
				// Matches the request's Func_Id and ResponseId 5 under interface 0x36.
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
				// The reply has no payload, so parsing reads nothing from the stream and always
				// reports a full parse.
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

namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Get exposure settings from the Image Acquistion Unit (IAU)
	/// </summary>
	/// <returns>
	/// <list type="bullet">
	/// <item>
	/// <term> 
	/// ExposureSettings2</term>
	/// </item>
	/// </list>
	/// </returns>
	[System.Obsolete]
	[Response]
	internal class GetExposureResponse : DeviceResponse<GetExposureResponse>
	{
		#region Private Variables.

		/// <summary>
		/// The settings block is the whole reply payload.
		/// </summary>
		private ExposureSettings2 exposureSettings;

		/// <summary>
		/// Response ID
		/// </summary>
		public const byte ResponseId = 3;

		#endregion

		#region Constructor.

		public GetExposureResponse()
		{
			// Holds default settings, with Used false, until a reply is parsed.
			this.exposureSettings = new ExposureSettings2();
		}

		/// <summary>
		/// Stores the given instance without copying.
		/// </summary>
		public GetExposureResponse(ExposureSettings2 exposureSettings)
		{
			this.exposureSettings = exposureSettings;
		}

		#endregion

		#region Public Parameters.

		/// <summary>
		/// (OUT)<br/>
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
				// Must match GetExposureRequest's function id 3.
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
				// Throws if ExposureSettings was set to null.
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
				// Replaces the field with a freshly unpacked block, so references taken before
				// parsing keep the old values.
				Globals.UnPack(reader, out this.exposureSettings);
				// Marked fully parsed only after the nested block was read.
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

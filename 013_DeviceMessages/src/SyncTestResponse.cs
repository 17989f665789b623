namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Request to test if camera and Mark Point Flash is in sync.
	/// </summary>
	[System.Obsolete]
	[Response]
	internal class SyncTestResponse : DeviceResponse<SyncTestResponse>
	{
		#region Private Variables.

		/// <summary>
		/// Only field in the reply; written and read as a single unsigned 32-bit value.
		/// </summary>
		private TU32 numberOfSuccessfulSyncPulses;

		/// <summary>
		/// Response ID
		/// </summary>
		public const byte ResponseId = 1;

		#endregion

		#region Constructor.

		public SyncTestResponse()
		{
			// Starts at the default TU32 value until the reply is parsed.
			this.numberOfSuccessfulSyncPulses = new TU32();
		}

		public SyncTestResponse(TU32 numberOfSuccessfulSyncPulses)
		{
			this.numberOfSuccessfulSyncPulses = numberOfSuccessfulSyncPulses;
		}

		#endregion

		#region Public Parameters.

		/// <summary>
		/// (OUT)<br/>
		/// Number of sync pulses Mark Point Flash has succeeded
		/// </summary>
		public TU32 NumberOfSuccessfulSyncPulses
		{
			get
			{
				return this.numberOfSuccessfulSyncPulses;
			}
			set
			{
				this.numberOfSuccessfulSyncPulses = value;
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
				// Must match SyncTestRequest's function id 1 under interface 0x27.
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
				// The success count is the whole payload.
				this.numberOfSuccessfulSyncPulses.ToBinaryStream(writer);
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
				// Reads the single count back; count is not used.
				Globals.UnPack(reader, out this.numberOfSuccessfulSyncPulses);
				// Marked fully parsed only after the read succeeded.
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

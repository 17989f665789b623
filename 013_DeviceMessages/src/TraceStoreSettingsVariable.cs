namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Core.DeviceCommon;

	/// <summary>
	/// Variable 0x1301 on interface 0x13, category 32. Its whole value is one array of trace start
	/// settings.
	/// </summary>
	[Variable]
	internal class TraceStoreSettingsVariable : VariableType
	{
		private TArray<TraceStoreStartSetting> _traceSettingList;

		/// <summary>
		/// Defines the Variable ID, Unique Within this XnpInterface
		/// </summary>
		public const ushort TraceStoreSettingsId = 0x1301;

		public TraceStoreSettingsVariable()
		{
			// Starts with an empty array, so serializing a default instance still writes a valid,
			// empty list.
			this._traceSettingList = new TArray<TraceStoreStartSetting>();
		}

		public TraceStoreSettingsVariable(TArray<TraceStoreStartSetting> traceSettingList)
		{
			// The array is stored as given, without copying.
			this._traceSettingList = traceSettingList;
		}

		public TraceStoreStartSetting[] TraceSettings
		{
			get
			{
				// Conversion through TArray's cast operators. Whether the result shares storage
				// with the field depends on those operators.
				return (TraceStoreStartSetting[])this._traceSettingList;
			}
			set
			{
				this._traceSettingList = (TArray<TraceStoreStartSetting>)value;
			}
		}

		/// <summary>
		/// Get the Variable ID of the Variable Type.
		/// </summary>
		public override ushort Variable_Id => TraceStoreSettingsId;

		/// <summary>
		/// Get the Category of the Variable
		/// </summary>
		public override ushort Category => 32;

		/// <summary>
		/// Get the Variables Interface ID
		/// </summary>
		public override byte Func_InterfaceId => 0x13;

		/// <summary>
		/// A constant hash stays consistent with Equals whatever the list holds, but every instance
		/// falls in the same hash bucket.
		/// </summary>
		public override int GetHashCode() => 0;

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// An exact type check, so subclasses fall back to the base comparison instead of the
			// list comparison.
			if (obj.GetType() != typeof(TraceStoreSettingsVariable))
			{
				return base.Equals(obj);
			}
			return Equals((TraceStoreSettingsVariable)obj);
		}

		private bool Equals(TraceStoreSettingsVariable obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Equality rests entirely on TArray.Equals for the settings list.
			if (!this._traceSettingList.Equals(obj._traceSettingList))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Casting to object avoids recursing into this operator. Two nulls are equal, and a null
		/// left side is never equal to a non-null right side.
		/// </summary>
		public static bool operator ==(TraceStoreSettingsVariable a, TraceStoreSettingsVariable b) => ((object)a == null && (object)b == null) || ((object)a != null && a.Equals((object)b));

		public static bool operator !=(TraceStoreSettingsVariable a, TraceStoreSettingsVariable b) => !(a == b);

		/// <summary>
		/// All Variables Define their own binary serializer for writing the binary value of
		/// the Variable.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this._traceSettingList.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// All Variables Will Always Provide a Binary De-Serializer that will be passed the
		/// binary stream from an Response Message.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Unpacking replaces the list instance wholesale, not in place.
				Globals.UnPack(reader, out this._traceSettingList);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}

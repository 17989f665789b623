using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.XnpInternal
{
	/// <summary>
	/// SyncTime
	/// Point to Point 
	/// Message/UnitSyncTime/0
	/// 
	/// Sent to request the time setting in the Router.
	/// 
	/// Direction In
	/// Version 1.00
	/// </summary>
	/// <history>
	/// Version 1.00 created. 
	/// </history>

	[Data]

	class UnitSyncTime : DeviceValueType
	{
		/// <summary>
		/// Identifies this message on the wire and is returned by Type_Id.
		/// </summary>
		public const ushort TypeId = 257;

		private TSyncTime time;
		private SyncStatus status;
		private TStringA unitDescription;


		public UnitSyncTime()
		{
			time = new TSyncTime();
			{status = SyncStatus.Off;unitDescription = new TStringA();}
		}

		public UnitSyncTime(TSyncTime time, SyncStatus status, TStringA unitDescription)
		{
			this.time = time;
			{ this.status = status; this.unitDescription = unitDescription; }
		}

		#region Getters/Setters
		/// <summary>
		/// Get/Set Time
		/// </summary>
		/// <value>
		/// Dtime
		/// </value>
		public TSyncTime Time
		{
			get { return time; }
			set { time = value; }
		}
		/// <summary>
		/// Get/Set Status
		/// </summary>
		/// <value>
		/// Contains the status of the synchronisation. Status and line strengths.
		/// </value>
		public SyncStatus Status
		{
			get { return status; }
			set { status = value; }
		}
		/// <summary>
		/// Get/Set UnitDescription
		/// </summary>
		/// <value>
		/// Contains the unit description, zero terminated string.
		/// @range 0..
		/// </value>
		public TStringA UnitDescription
		{
			get { return unitDescription; }
			set { unitDescription = value; }
		}
		#endregion

		#region Serialisation Methods

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		#region HashCode
		public override int GetHashCode()
		{
			// A constant hash keeps equal instances together for the field-based Equals, with
			// every instance colliding.
			return 0;
		}
		#endregion GetHashCode

		#region Equals
		public override bool Equals(object obj)
		{
			// An object of another type is left to the default Equals method.
			if (obj == null) return false;
			// Only exact UnitSyncTime instances are compared by time, status and description;
			// other types go to the base comparison.
			if (obj.GetType() != typeof (UnitSyncTime)) return base.Equals(obj);

			UnitSyncTime other = (UnitSyncTime) obj;

			if (!time.Equals(other.time)) return false;
			if (!status.Equals(other.status)) return false;
			if (!unitDescription.Equals(other.unitDescription)) return false;

			return true;
		}

		#endregion Equals

		#region Operators
		// We have some operators that we also have to OverLoad.
		public static bool operator ==(UnitSyncTime a, UnitSyncTime b)
		{
			// the Equals method does all the work
			if (((object)a == null) || ((object)b == null))
			{
				// One or both sides are null here, so the result is true only when both are null.
				return (Object.ReferenceEquals(a, b));
			}

			return a.Equals(b);
		}

		public static bool operator !=(UnitSyncTime a, UnitSyncTime b)
		{
			return !(a == b);
		}
		#endregion Operators

		#region Public methods
		/// <summary>
		/// Serialize an instance of UnitSyncTime to the BinaryWriter
		/// </summary>
		/// <param name="writer">
		/// The BinaryWriter where the data should be sent</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				time.ToBinaryStream(writer);
				// The status goes through the shared enum writer between the time and the
				// description; ReadEnum in ParseBinaryStream must use the same enum type and
				// position.
				CalrivoSerializeRoot.WriteEnum<SyncStatus>(status, writer);
				unitDescription.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Fill in the instance of UnitSyncTime with the data that was
		/// read from the BinaryReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		public override void ParseBinaryStream(BinaryReader reader,
													   int count)
		{
			 try
			{
				 Globals.UnPack(reader, out time );
				 // The value is cast without a range check, so a number outside the declared
				 // SyncStatus members is kept as it is.
				 status = (SyncStatus)CalrivoSerializeRoot.ReadEnum<SyncStatus>(reader);
				 Globals.UnPack(reader, out unitDescription );
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failure is recorded before rethrowing, and fields read before the exception keep
				// their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion Public Methods
		#endregion Serialisation Methods
	}

    /// <summary>
    /// Stored as short, so each status has a 16-bit underlying value; the numbers are part of the
    /// wire data and must not be renumbered.
    /// </summary>
    public enum SyncStatus : short
    {
        Ok_BaseTime = 0,
        Ok_UnitTimeStatus = 1,
        ExternallySynchronised = 2,
        OtherNetworkConstructing = 3,
        UnitWakeupTime = 4,
        NotSynchronised = 5,
        /// <summary>
        /// The parameterless constructor uses this value as the default status.
        /// </summary>
        Off = 6,
    }
}

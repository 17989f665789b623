namespace DeviceMessages
{
	using System;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// (Camera Service)<br/>
	/// Description of building block CameraExposureSettings.
	/// </summary>
	[Data]
	internal class ExposureSettings2 : DeviceValueType
	{
		#region Private Variable.
		/// <summary>
		/// Wire order is used, exposureTime, gain, whiteBalance; ParseBinaryStream reads in this
		/// order and the writer must match it.
		/// </summary>
		private TBool used;
		private TD32 exposureTime;
		private TD32 gain;
		private RgbColor whiteBalance;

		/// <summary>
		/// Type ID
		/// </summary>
		public const UInt16 DataTypeId = 9985;

		#endregion

		#region Constructor.

		public ExposureSettings2()
		{
			// Default settings start with Used false, so a default block marks its parameters as
			// unused.
			this.used = new TBool(false);
			this.exposureTime = new TD32();
			this.gain = new TD32();
			this.whiteBalance = new RgbColor();
		}

		/// <summary>
		/// Stores the given instances without copying, so later changes to them show through this
		/// object.
		/// </summary>
		public ExposureSettings2(TBool used, TD32 exposureTime, TD32 gain, RgbColor whiteBalance)
		{
			this.used = used;
			this.exposureTime = exposureTime;
			this.gain = gain;
			this.whiteBalance = whiteBalance;
		}

		#endregion

		#region Public Parameters.

		/// <summary>
		/// <br/>
		/// Used.Set TRUE if parameters are used, otherwise FALSE.
		/// </summary>
		public TBool Used
		{
			get
			{
				return this.used;
			}
			set
			{
				this.used = value;
			}
		}

		/// <summary>
		/// <br/>
		/// Exposure time value in micro seconds.
		/// </summary>
		public TD32 ExposureTime
		{
			get
			{
				return this.exposureTime;
			}
			set
			{
				this.exposureTime = value;
			}
		}

		/// <summary>
		/// <br/>
		/// Gain value in milli times.
		/// </summary>
		public TD32 Gain
		{
			get
			{
				return this.gain;
			}
			set
			{
				this.gain = value;
			}
		}

		/// <summary>
		/// <br/>
		/// White balance settings.
		/// </summary>
		public RgbColor WhiteBalance
		{
			get
			{
				return this.whiteBalance;
			}
			set
			{
				this.whiteBalance = value;
			}
		}

		#endregion

		#region DeviceValueType Members
		/// <summary>
		/// Type ID of the data block.
		/// </summary>
		/// <value>The type ID of the data block </value>
		public override UInt16 Type_Id
		{
			get
			{
				// Type id 9985 identifies this data block on the wire and must not change while
				// devices use it.
				return DataTypeId;
			}
		}
		#endregion

		#region Equal functions.
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>If you override Equals(Object)
		/// you must override GetHashCode().</returns>
		// In this case, the return value of the hash code will be zero.
		// This is okay, since it is unlikely that we will have a hashtable of CameraExposureSettings objects
		public override int GetHashCode()
		{
			// Every instance hashes to 0, so hashed collections keep working with Equals but
			// degrade to linear lookups.
			return 0;
		}

		/// <summary>
		/// 	Whether two instances of the type are equal
		/// </summary>
		/// <param name="obj">object to be compared</param>
		/// <returns>true if they are equal</returns>
		public override bool Equals(Object obj)
		{
			// check for null
			if (obj == null)
			{
				return false;
			}

			// check for object types
			if (obj.GetType() != typeof(ExposureSettings2))
			{
				// Objects of any other type, including subclasses, fall back to the base
				// comparison rather than a field comparison.
				return base.Equals(obj);
			}

			ExposureSettings2 other = (ExposureSettings2)obj;

			// check for data fields
			if (!this.used.Equals(other.used))
			{
				return false;
			}

			if (!this.exposureTime.Equals(other.exposureTime))
			{
				return false;
			}

			if (!this.gain.Equals(other.gain))
			{
				return false;
			}

			if (!this.whiteBalance.Equals(other.whiteBalance))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Whether two instances are equal for C# == operator
		/// </summary>
		public static bool operator ==(ExposureSettings2 a, ExposureSettings2 b)
		{
			// check for reference types
			if (Object.ReferenceEquals(a, null) && Object.ReferenceEquals(b, null))
			{
				return true;
			}
			if (Object.ReferenceEquals(a, null) || Object.ReferenceEquals(b, null))
			{
				return false;
			}

			return a.Equals(b);
		}

		/// <summary>
		/// Whether two instances are not equal for C# != operator
		/// </summary>
		public static bool operator !=(ExposureSettings2 a, ExposureSettings2 b)
		{
			return !(a == b);
		}
		#endregion

		#region Serialization/deserialization

		/// <summary>
		/// Conversion from binary stream to data type.
		/// </summary>
		/// <param name="reader">reader</param>
		/// <param name="count">count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields are unpacked in wire order; swapping any two lines misreads every field
				// after them.
				Globals.UnPack(reader, out this.used);
				Globals.UnPack(reader, out this.exposureTime);
				Globals.UnPack(reader, out this.gain);
				Globals.UnPack(reader, out this.whiteBalance);
				// Set only after all four fields were read.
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

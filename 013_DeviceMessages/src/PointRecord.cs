/*
 * Defines a data record of four values, namely offset time, status, illumination and distance. It
 * writes itself field by field in that order, parses back in the same order and marks Parsed as
 * Complete or Failed. It also supplies value equality: Equals compares all four fields when the
 * other object is exactly a PointRecord, the == and != operators route through Equals, and
 * GetHashCode returns one constant for every instance.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
#region PointRecord
	[Data]
   internal class PointRecord : DeviceValueType
	{
		#region - Constructors -

		/// <summary>
		/// Defaults the status to psMeasurementObtained and gives each numeric field a new value.
		/// </summary>
		public PointRecord() : base() {
			m_OffsetTime = new TU32();
			m_PointStatus = PointStatus.psMeasurementObtained;
			m_Illumination = new TU16();
			m_Distance = new TU32();
		}

		public PointRecord(TU32 offsetTime, PointStatus pointStatus, TU16 illumination, TU32 distance) : base() {
			m_OffsetTime = offsetTime;
			m_PointStatus = pointStatus;
			m_Illumination = illumination;
			m_Distance = distance;
		}

		#endregion

#region - Properties -

		TU32 m_OffsetTime;
		public TU32 OffsetTime {
			get { return m_OffsetTime; }
			set { m_OffsetTime = value; }
			}

		PointStatus m_PointStatus;
		public PointStatus PointStatus {
			get { return m_PointStatus; }
			set { m_PointStatus = value; }
			}

		TU16 m_Illumination;
		public TU16 Illumination {
			get { return m_Illumination; }
			set { m_Illumination = value; }
			}

		TU32 m_Distance;
		public TU32 Distance {
			get { return m_Distance; }
			set { m_Distance = value; }
			}

#endregion

#region - Overrides DeviceValueType -
		public const ushort TypeCode = 0xb01;
		public override ushort Type_Id { get { return TypeCode; } }

		/// <summary>
		/// default(int) is 0 for every record, so records that compare equal always share a hash
		/// code, whatever their field values.
		/// </summary>
		public override int GetHashCode() {
			return default(int);
			}

		public override bool Equals(object obj) {
			// Requires the exact runtime type, so a subclass instance falls through to
			// base.Equals; the field checks stop at the first mismatch.
			if (obj != null && obj.GetType() == typeof(PointRecord)) {
				PointRecord value = (PointRecord)obj;
				if (!m_OffsetTime.Equals(value.m_OffsetTime)) return false;
				if (!m_PointStatus.Equals(value.m_PointStatus)) return false;
				if (!m_Illumination.Equals(value.m_Illumination)) return false;
				if (!m_Distance.Equals(value.m_Distance)) return false;
				return true;
				}
			else return base.Equals(obj);
			}


		public static bool operator == (PointRecord a, PointRecord b) {
			// Both null gives true; a non-null a delegates to Equals, which passes a null b on to
			// base.Equals; a null a with a non-null b gives false.
			if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;
			else if (!ReferenceEquals(a, null)) return a.Equals(b);
			else return false;
			}

		public static bool operator != (PointRecord a, PointRecord b) {
			return !(a == b);
			}
#endregion

#region - CalrivoSerialize -

		/// <summary>
		/// The field order here defines the wire layout and must match ParseBinaryStream.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer) {
			try {
				m_OffsetTime.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum(m_PointStatus, writer);
				m_Illumination.ToBinaryStream(writer);
				m_Distance.ToBinaryStream(writer);
				}
			catch (System.Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader,int count)
		{
			try
			{
				Globals.UnPack(reader, out m_OffsetTime);
				m_PointStatus = (PointStatus)CalrivoSerializeRoot.ReadEnum<PointStatus>(reader);
				Globals.UnPack(reader, out m_Illumination);
				Globals.UnPack(reader, out m_Distance);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Set before rethrowing; fields read before the failure keep their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

#endregion
	}


#endregion
	}

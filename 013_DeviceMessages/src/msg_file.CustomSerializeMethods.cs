/*
 * Carries three TD64 arrays as the device message payload with type id 3595. The public properties
 * expose them as plain TD64[] through casts to and from TArray, while serialization and equality
 * work on the TArray fields directly. ToBinaryStream writes the arrays in field order and
 * ParseBinaryStream reads them in that order, leaving each array's encoding to TArray. No code in
 * this class requires the three arrays to have the same length.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
	[Brimeto.Types.DataAttribute()]
	internal class FacetDeflections : Brimeto.Types.Devices.DeviceValueType
	{
		private Brimeto.Types.TArray<Brimeto.Types.TD64> facetAngles;
		private Brimeto.Types.TArray<Brimeto.Types.TD64> deflectionAlong;
		private Brimeto.Types.TArray<Brimeto.Types.TD64> deflectionAcross;

		public const ushort FacetDeflectionsTypeId = 3595;

		public FacetDeflections()
		{
			// Each field starts as a new TArray rather than null, so ToBinaryStream and Equals can
			// run on a freshly built instance.
			this.facetAngles = new Brimeto.Types.TArray<Brimeto.Types.TD64>();
			this.deflectionAlong = new Brimeto.Types.TArray<Brimeto.Types.TD64>();
			this.deflectionAcross = new Brimeto.Types.TArray<Brimeto.Types.TD64>();
		}

		public FacetDeflections(Brimeto.Types.TArray<Brimeto.Types.TD64> facetAngles, Brimeto.Types.TArray<Brimeto.Types.TD64> deflectionAlong, Brimeto.Types.TArray<Brimeto.Types.TD64> deflectionAcross)
		{
			this.facetAngles = facetAngles;
			this.deflectionAlong = deflectionAlong;
			this.deflectionAcross = deflectionAcross;
		}

		/// <summary>
		/// The getter and setter convert with the cast operators that TArray defines, so whether an
		/// edit to a returned array reaches the field depends on TArray; assigning the edited array
		/// back through the setter stores it either way.
		/// </summary>
		public Brimeto.Types.TD64[] FacetAngles
		{
			get { return (Brimeto.Types.TD64[])this.facetAngles; }
			set { this.facetAngles = (Brimeto.Types.TArray<Brimeto.Types.TD64>)value; }
		}

		public Brimeto.Types.TD64[] DeflectionAlong
		{
			get { return (Brimeto.Types.TD64[])this.deflectionAlong; }
			set { this.deflectionAlong = (Brimeto.Types.TArray<Brimeto.Types.TD64>)value; }
		}

		public Brimeto.Types.TD64[] DeflectionAcross
		{
			get { return (Brimeto.Types.TD64[])this.deflectionAcross; }
			set { this.deflectionAcross = (Brimeto.Types.TArray<Brimeto.Types.TD64>)value; }
		}

		public override ushort Type_Id
		{
			get { return FacetDeflectionsTypeId; }
		}

		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj.GetType() != typeof(FacetDeflections))
			{
				return base.Equals(obj);
			}
			FacetDeflections other = (FacetDeflections)obj;
			// Each array is compared with TArray.Equals, and the first array that differs ends the
			// comparison.
			if (!this.facetAngles.Equals(other.facetAngles))
			{
				return false;
			}
			if (!this.deflectionAlong.Equals(other.deflectionAlong))
			{
				return false;
			}
			if (!this.deflectionAcross.Equals(other.deflectionAcross))
			{
				return false;
			}
			return true;
		}

		public static bool operator ==(FacetDeflections a, FacetDeflections b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}
			return a.Equals(b);
		}

		public static bool operator !=(FacetDeflections a, FacetDeflections b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// This order must match the UnPack order in ParseBinaryStream, because all three
				// are TArray<TD64> and a swap would still parse but would move data into the wrong
				// array.
				facetAngles.ToBinaryStream(writer);
				deflectionAlong.ToBinaryStream(writer);
				deflectionAcross.ToBinaryStream(writer);
				
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.facetAngles);
				Globals.UnPack(reader, out this.deflectionAlong);
				Globals.UnPack(reader, out this.deflectionAcross);
				// Parsed becomes Complete only after all three arrays are read; a failure marks it
				// Failed and rethrows, and any arrays already read keep their new contents.
				base.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
}

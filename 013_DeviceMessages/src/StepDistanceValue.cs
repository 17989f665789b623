namespace DeviceMessages
{
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using System;
	using System.IO;

	/// <summary>
	/// Data value type 0x1601, holding a step position followed by an object distance.
	/// </summary>
	[Data]
	internal class StepDistanceValue : DeviceValueType
	{
		private TU16 _stepPosition;

		private TD64 _objectDist;

		/// <summary>
		/// Defines allocated type ID, Unique within interface architecture of this route.
		/// </summary>
		public const ushort StepDistanceId = 0x1601;

		public StepDistanceValue()
		{
			// Defaults are fresh TU16 and TD64 instances, so neither field is null after
			// construction.
			this._stepPosition = new TU16();

			this._objectDist = new TD64();
		}
		
		public StepDistanceValue(TU16 stepPosition, TD64 objectDist)
		{
			this._stepPosition = stepPosition;

			this._objectDist = objectDist;
		}

		public TU16 StepPosition
		{
			get
			{
				return this._stepPosition;
			}
			set
			{
				this._stepPosition = value;
			}
		}

		public TD64 ObjectDistance
		{
			get
			{
				return this._objectDist;
			}
			set
			{
				this._objectDist = value;
			}
		}

		/// <summary>
		/// Get the Unique type ID of the Value Type.
		/// </summary>
		public override ushort Type_Id => StepDistanceId;

		/// <summary>
		/// A constant hash stays consistent with Equals whatever the fields hold, but every
		/// instance falls in the same hash bucket.
		/// </summary>
		public override int GetHashCode() => 0;

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// An exact type check, so subclasses use the base comparison.
			if (obj.GetType() != typeof(StepDistanceValue))
			{
				return base.Equals(obj);
			}
			return Equals((StepDistanceValue)obj);
		}

		private bool Equals(StepDistanceValue obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Both the step position and the object distance must match for two values to be
			// equal.
			if (!this._stepPosition.Equals(obj._stepPosition))
			{
				return false;
			}
			if (!this._objectDist.Equals(obj._objectDist))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Casting to object avoids recursing into this operator. Two nulls are equal.
		/// </summary>
		public static bool operator ==(StepDistanceValue a, StepDistanceValue b) => ((object)a == null && (object)b == null) || ((object)a != null && a.Equals((object)b));

		public static bool operator !=(StepDistanceValue a, StepDistanceValue b) => !(a == b);

		/// <summary>
		/// All Variables Define their own binary serializer for writing the binary value of the Variable.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The 16-bit step position is written before the 64-bit distance.
				// ParseBinaryStream reads them in the same order.
				this._stepPosition.ToBinaryStream(writer);
				
				this._objectDist.ToBinaryStream(writer);
				
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// All Variables Will Always Provide a Binary De-Serializer that will be passed the binary stream from an Response Message.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads must follow the write order. Swapping them would misread the distance's
				// bytes as the step position.
				Globals.UnPack(reader, out this._stepPosition);
				
				Globals.UnPack(reader, out this._objectDist);
				
				Parsed = ParsedStatus.Complete;
				
			}
			catch (Exception)
			{
				// On failure, the step position may already be overwritten while the distance
				// still holds its old value.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}

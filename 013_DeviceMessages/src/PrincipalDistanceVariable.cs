using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Returns the camera principal distance.
	/// This variable ID is 6955.
	/// </summary>
	[Variable]
	internal class PrincipalDistanceVariable : VariableType
	{
		private DoubleSetting principalDistance;

		public const ushort BinaryId = 6955;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public PrincipalDistanceVariable()
		{
			this.principalDistance = new DoubleSetting();
		}


		/// <summary>
		/// Constructor using a principal distance.
		/// </summary>
		/// <param name="principalDistance">Principal distance</param>
		public PrincipalDistanceVariable(DoubleSetting principalDistance)
		{
			this.principalDistance = principalDistance;
		}

		#endregion


		/// <summary>
		/// Principal distance.
		/// </summary>
		public DoubleSetting PrincipalDistance
		{
			get
			{
				return this.principalDistance;
			}
			set
			{
				this.principalDistance = value;
			}
		}

		/// <summary>
		/// Must match BinaryId.
		/// </summary>
		public override ushort Variable_Id
		{
			get
			{
				return 6955;
			}
		}
		public override ushort Category
		{
			get
			{
				return 2;
			}
		}
		public override Byte Func_InterfaceId
		{
			get
			{
				return 27;
			}
		}

		/// <summary>
		/// A constant hash keeps hashing consistent with the value-based Equals while the setting
		/// can still be changed through the property.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return 0;
		}
		public override Boolean Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (obj.GetType() == typeof(PrincipalDistanceVariable))
			{
				PrincipalDistanceVariable m = (PrincipalDistanceVariable)obj;

				if (!this.principalDistance.Equals(m.principalDistance))
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(PrincipalDistanceVariable a, PrincipalDistanceVariable b)
		{
			// The object cast avoids calling this operator recursively; null equals only null.
			if ((object)a == null)
			{
				return (object)b == null;
			}
			else
				return a.Equals(b);
		}
		public static bool operator !=(PrincipalDistanceVariable a, PrincipalDistanceVariable b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.principalDistance.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parses the specified byte data to initialise the contents of this instance
		/// </summary>
		/// <param name="reader">Reader</param>
		/// <param name="count">Binary data length to be parsed</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Replaces the held setting with the one unpacked from the stream; status becomes
				// parsed only if this succeeds, and count is not used.
				Globals.UnPack<DoubleSetting>(reader, out this.principalDistance);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The error status is recorded before the exception is rethrown so callers can
				// inspect it after catching.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}

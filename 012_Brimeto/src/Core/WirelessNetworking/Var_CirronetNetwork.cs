using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	/// <summary>
	/// Cirronet Specific Network variable
	/// </summary>
	[Variable]
	class Var_CirronetNetwork : VariableType
	{

		/// <summary>
		/// Variable Id
		/// </summary>
		public new const ushort VariableId = 64774;

		/// <summary>
		/// Cirronet Network Number
		/// </summary>
		TS8 networkNumber;

		/// <summary>
		/// Lockout key
		/// </summary>
		TU8 lockoutKey;


		/// <summary>
		/// Empty constructor
		/// </summary>
		public Var_CirronetNetwork()
		{
			// A new record starts from the default TS8 and TU8 values.
			this.networkNumber = new TS8();
			this.lockoutKey = new TU8();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="networkNumber"></param>
		/// <param name="lockoutKey"></param>
		public Var_CirronetNetwork(TS8 networkNumber, TU8 lockoutKey)
		{
			this.networkNumber = networkNumber;
			this.lockoutKey = lockoutKey;
		}

		#region Properties

		/// <summary>
		/// Cirronet Network Number
		/// </summary>
		public TS8 NetworkNumber
		{
			get { return networkNumber; }
			set { networkNumber = value; }
		}

		/// <summary>
		/// Lockout Key
		/// </summary>
		public TU8 LockoutKey
		{
			get { return lockoutKey; }
			set { lockoutKey = value; }
		}

		/// <summary>
		/// Variable Id property
		/// </summary>
		public override ushort Variable_Id
		{
			get { return Var_CirronetNetwork.VariableId; }
		}

		/// <summary>
		/// Variable's Category. Overridden to ensure correct value
		/// </summary>
		public override ushort Category
		{
			get { return NetworkConfiguration.VariableCategory; }
		}

		/// <summary>
		/// Security Interface Function ID
		/// </summary>
		public override byte Func_InterfaceId
		{
			get { return NetworkConfiguration.FuncInterfaceId; }
		}

		#endregion

		#region Overrides

		/// <summary>
		/// GetHashCode Method
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// A constant hash keeps hashing consistent with Equals on the network number and
			// lockout key.
			return 0;
		}

		/// <summary>
		/// Equals Method
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(System.Object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Only an exact Var_CirronetNetwork is compared by network number and lockout key;
			// other types use the base comparison.
			if (obj.GetType() == typeof(Var_CirronetNetwork))
			{
				Var_CirronetNetwork next = (Var_CirronetNetwork)obj;

				if (!this.networkNumber.Equals(next.networkNumber))
				{
					return false;
				}

				// The lockout key takes part in equality, so the same network number with another
				// key is a different record.
				if (!this.lockoutKey.Equals(next.lockoutKey))
				{
					return false;
				}

				return true;
			}

			return base.Equals(obj);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Equality Operator, overridden for stock Object instances
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Var_CirronetNetwork a, Var_CirronetNetwork b)
		{
			if (object.ReferenceEquals(a, null))
			{
				return object.ReferenceEquals(b, null);
			}

			return a.Equals(b);
		}


		/// <summary>
		/// Inequality Operator, overridden for stock Object instances
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Var_CirronetNetwork a, Var_CirronetNetwork b)
		{
			return !(a == b);
		}

		#endregion

		#region IStreamParser

		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer"></param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The network number is written first, then the lockout key; each field's own encoding
			// sets its size on the stream.
			try
			{
				// Serialize
				networkNumber.ToBinaryStream(writer);

				lockoutKey.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				// ignore the exception and blindly forward to the caller
				throw;
			}
		}

		#endregion

	}
}

using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	/// <summary>
	/// EAP-LEAP user variable
	/// </summary>
	[Variable]
	class Var_UserCredentials : VariableType
	{

		/// <summary>
		/// Variable Id
		/// </summary>
		public new const ushort VariableId = 64771;

		/// <summary>
		/// User's Name
		/// </summary>
		TStringW name;

		/// <summary>
		/// User's Password
		/// </summary>
		TBlob password;


		/// <summary>
		/// Empty constructor
		/// </summary>
		public Var_UserCredentials()
		{
			this.name = new TStringW();
			this.password = new TBlob();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name"></param>
		/// <param name="password"></param>
		public Var_UserCredentials(TStringW name, TBlob password)
		{
			this.name = name;
			this.password = password;
		}

		#region Properties

		/// <summary>
		/// User's name
		/// </summary>
		public TStringW Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Password
		/// </summary>
		public TBlob Password
		{
			get { return password; }
			set { password = value; }
		}

		/// <summary>
		/// Variable Id property
		/// </summary>
		public override ushort Variable_Id
		{
			get { return Var_UserCredentials.VariableId; }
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
			// A constant hash keeps hashing consistent with Equals whatever the name and password
			// hold.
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

			// Only an exact Var_UserCredentials is compared field by field; derived or other types
			// go to the base comparison.
			if (obj.GetType() == typeof(Var_UserCredentials))
			{
				Var_UserCredentials next = (Var_UserCredentials)obj;

				if (!this.name.Equals(next.name))
				{
					return false;
				}

				// The password blob takes part in equality, so two records with the same name but
				// different passwords differ.
				if (!this.password.Equals(next.password))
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
		public static bool operator ==(Var_UserCredentials a, Var_UserCredentials b)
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
		public static bool operator !=(Var_UserCredentials a, Var_UserCredentials b)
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
			// Name is written before password; ParseBinaryStream reads them back in the same
			// order, so both must change together.
			try
			{
				// Serialize this set
				name.ToBinaryStream(writer);
				password.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				// ignore the exception and blindly forward to the caller
				throw;
			}
		}

		/// <summary>
		/// Parse Binary Stream
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			// The count argument is not used; each field reads as many bytes as its own encoding
			// says.
			try
			{
				// Unpack each of the variable
				Globals.UnPack(reader, out name);
				// If this read throws, name may already hold the new value while password keeps
				// the old one, and Parsed is set to Failed.
				Globals.UnPack(reader, out password);

				// Flag the complete state
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// ignore the exception and blindly forward to the caller
				Parsed = ParsedStatus.Failed;

				// Rethrowing with a bare throw keeps the original stack trace for the caller.
				throw;
			}
		}

		#endregion

	}
}

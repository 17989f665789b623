using System;
using System.IO;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	/// <summary>
	/// Currently-active NIC
	/// </summary>
	[Variable]
	class Var_ActiveAdapter : VariableType
	{

		/// <summary>
		/// Variable Id
		/// </summary>
		public new const ushort VariableId = 64772;

		/// <summary>
		/// Actual Adapter
		/// </summary>
		LinkTypeInstance instance;


		/// <summary>
		/// Empty constructor
		/// </summary>
		public Var_ActiveAdapter()
		{
			this.instance = new LinkTypeInstance();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="adapter"></param>
		public Var_ActiveAdapter(LinkTypeInstance adapter)
		{
			this.instance = adapter;
		}

		#region Properties

		/// <summary>
		/// Adapter
		/// </summary>
		public LinkTypeInstance Adapter
		{
			get { return instance; }
			set { instance = value; }
		}

		/// <summary>
		/// Variable Id property
		/// </summary>
		public override ushort Variable_Id
		{
			get { return Var_ActiveAdapter.VariableId; }
		}

		/// <summary>
		/// Variable's Category. Overridden to ensure correct value
		/// </summary>
		public override ushort Category
		{
			// This record reports the Supervisor category while its interface ID comes from
			// NetworkConfiguration.
			get { return Supervisor.Supervisor.VariableCategory; }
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
			// A constant hash stays consistent with Equals, which compares only the adapter
			// instance.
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

			// Only an exact Var_ActiveAdapter compares by adapter; any other type falls back to
			// the base comparison.
			if (obj.GetType() == typeof(Var_ActiveAdapter))
			{
				Var_ActiveAdapter next = (Var_ActiveAdapter)obj;

				if (!this.instance.Equals(next.instance))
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
		public static bool operator ==(Var_ActiveAdapter a, Var_ActiveAdapter b)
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
		public static bool operator !=(Var_ActiveAdapter a, Var_ActiveAdapter b)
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
			// The stream holds only the adapter instance, so its own encoding defines the whole
			// layout.
			try
			{
				// Serialize this
				instance.ToBinaryStream(writer);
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
			// The count argument is not used; the adapter instance decides how much is read.
			try
			{
				// Unpack each of the variable
				Globals.UnPack(reader, out instance);

				// Flag the complete state
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// ignore the exception and blindly forward to the caller
				Parsed = ParsedStatus.Failed;

				// Parsed is marked Failed before rethrowing, so callers can tell a partial read
				// from a complete one.
				throw;
			}
		}

		#endregion

	}
}

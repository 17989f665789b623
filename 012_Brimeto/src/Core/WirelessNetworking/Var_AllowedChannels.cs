using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	/// <summary>
	/// Allowed channels per frequency band.
	/// </summary>
	[Variable]
	class Var_AllowedChannels : VariableType
	{

		/// <summary>
		/// Variable Id
		/// </summary>
		public new const ushort VariableId = 64773;

		/// <summary>
		/// Channels for 2.4 GHz band
		/// </summary>
		TArray<TU16> band24GHZ;

		/// <summary>
		/// Channels for 5.0 GHz band
		/// </summary>
		TArray<TU16> band5GHZ;

		/// <summary>
		/// Regulatory Domain
		/// </summary>
		RegulatoryDomain regulatoryDomain;


		/// <summary>
		/// Empty constructor
		/// </summary>
		public Var_AllowedChannels()
		{
			this.band24GHZ = new TArray<TU16>();
			this.band5GHZ = new TArray<TU16>();
			// With no channels given, the regulatory domain defaults to WorldWide.
			this.regulatoryDomain = RegulatoryDomain.WorldWide;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="band24GHz"></param>
		/// <param name="band5GHz"></param>
		/// <param name="regulatoryDomain"></param>
		public Var_AllowedChannels(TArray<TU16> band24GHz, TArray<TU16> band5GHz, RegulatoryDomain regulatoryDomain)
		{
			this.band24GHZ = band24GHz;
			this.band5GHZ = band5GHz;
			this.regulatoryDomain = regulatoryDomain;
		}

	#region Properties

		/// <summary>
		/// Channels for 2.4 GHz band
		/// </summary>
		public TU16[] Band24GHz
		{
			get { return band24GHZ; }
			set { band24GHZ = value; }
		}

		/// <summary>
		/// Channels for 5.0 GHz band
		/// </summary>
		public TU16[] Band5GHz
		{
			get { return band5GHZ; }
			set { band5GHZ = value; }
		}

		/// <summary>
		/// Regulatory Domain
		/// </summary>
		public RegulatoryDomain RegulatoryDomain
		{
			get { return regulatoryDomain; }
			set { regulatoryDomain = value; }
		}

		/// <summary>
		/// Variable Id property
		/// </summary>
		public override ushort Variable_Id
		{
			get { return Var_AllowedChannels.VariableId; }
		}

		/// <summary>
		/// Variable's Category. Overridden to ensure correct value
		/// </summary>
		public override ushort Category
		{
			// Category comes from Supervisor even though the interface ID comes from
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
			// All instances share one hash code, so equal records always hash alike however their
			// channel lists change.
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

			// An exact type match is required for field-by-field comparison; other types go to the
			// base comparison.
			if (obj.GetType() == typeof(Var_AllowedChannels))
			{
				Var_AllowedChannels next = (Var_AllowedChannels)obj;

				if (!this.band24GHZ.Equals(next.band24GHZ))
				{
					return false;
				}

				if (!this.band5GHZ.Equals(next.band5GHZ))
				{
					return false;
				}

				// Two records with identical channel lists still differ if their regulatory
				// domains differ.
				if (!this.regulatoryDomain.Equals(next.regulatoryDomain))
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
		public static bool operator ==(Var_AllowedChannels a, Var_AllowedChannels b)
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
		public static bool operator !=(Var_AllowedChannels a, Var_AllowedChannels b)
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
			try
			{
				// Serialize
				band24GHZ.ToBinaryStream(writer);

				band5GHZ.ToBinaryStream(writer);

				WriteEnum<RegulatoryDomain>(regulatoryDomain, writer);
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
			// The count argument is not used; the lists carry their own lengths.
			try
			{
				// Deserialize
				Globals.UnPack(reader, out band24GHZ);

				Globals.UnPack(reader, out band5GHZ);

				// ReadEnum returns a value that must be cast back to RegulatoryDomain, since the
				// cast is done here.
				regulatoryDomain = (RegulatoryDomain)ReadEnum<RegulatoryDomain>(reader);

				// Flag the complete state
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// ignore the exception and blindly forward to the caller
				Parsed = ParsedStatus.Failed;

				// A failure after the band lists were read leaves them replaced while the domain
				// keeps its old value.
				throw;
			}
		}

		#endregion

	}
}

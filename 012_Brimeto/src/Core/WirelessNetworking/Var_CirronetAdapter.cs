/*
 * Describes a variable type whose single value, ComPortName, is a TStringW. It reports a fixed
 * variable id, category and interface id through overridden getters. ToBinaryStream and
 * ParseBinaryStream move ComPortName to and from the binary stream. Equality depends only on
 * ComPortName.
 */
using System;
using System.IO;
using Brimeto.Core.WirelessNetworking;

namespace Brimeto.Core.WirelessNetworking
{
    [Brimeto.Types.Variable]
    internal class Var_CirronetAdapter : Brimeto.Types.Devices.VariableType
    {
        public Var_CirronetAdapter()
        {
            // A new empty TStringW gives the default object a value to compare and serialize.
            ComPortName = new Brimeto.Types.TStringW();
        }

        public Var_CirronetAdapter(Brimeto.Types.TStringW comPortName)
        {
            ComPortName = comPortName;
        }



        public Brimeto.Types.TStringW ComPortName { get; set; }

        public const ushort VariableId = 0xFD07;
        public override ushort Variable_Id
        {
            get
            {
                // Matches the VariableId constant above.
                return 0xFD07;
            }
        }

        public override ushort Category
        {
            get
            {
                // Returned as a plain ushort, unlike the TU16 category carried by TVariableInfo.
                return (ushort)2;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        #region operator / overrides
        public override int GetHashCode()
        {
            // Every instance hashes to 0, which fits Equals since equal objects share a hash.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(Var_CirronetAdapter))
                return base.Equals(obj);

            var other = (Var_CirronetAdapter)obj;

            if (ComPortName.Equals(other.ComPortName) == false) return false;

            return true;
        }

        public static bool operator ==(Var_CirronetAdapter a, Var_CirronetAdapter b)
        {
            if (ReferenceEquals(a, b)) return true;
            // Casting to object keeps this null test off the overloaded ==, which would otherwise
            // call itself.
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(Var_CirronetAdapter a, Var_CirronetAdapter b)
        {
            return !(a == b);
        }
        #endregion Operators

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The string is the only thing written, so the variable's payload is exactly
                // ComPortName's encoding.
                ComPortName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Reading back uses the same TStringW encoding that ToBinaryStream wrote.
                Brimeto.Types.Globals.UnPack(reader, out Brimeto.Types.TStringW _ComPortName);
                ComPortName = _ComPortName;

                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure, Parsed is set to Failed before the exception continues to the
                // caller.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}

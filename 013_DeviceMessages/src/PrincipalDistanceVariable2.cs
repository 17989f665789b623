/*
 * Wraps one ValuePair under variable id 6960, the lowest of the four single-pair distance ids in
 * these files. The pair is written by its own ToBinaryStream and read back with Globals.UnPack,
 * after which the inherited Parsed status records Complete or Failed. Equality and the operators
 * compare just the wrapped pair.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Variable]
    internal class PrincipalDistanceVariable2 : VariableType
    {
        private ValuePair distance;

        public const ushort PrincipalDistanceVariableId = 6960;

        public PrincipalDistanceVariable2()
        {
            // Gives Distance a default-constructed pair so it holds a value before any parse.
            this.distance = new ValuePair();
        }
        public PrincipalDistanceVariable2(ValuePair principalDistance)
        {
            this.distance = principalDistance;
        }


        public ValuePair Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                this.distance = value;
            }
        }

        public override ushort Variable_Id
        {
            get
            {
                // Literal copy of PrincipalDistanceVariableId; both must be changed together.
                return 6960;
            }
        }

        public override ushort Category
        {
            get
            {
                return 1;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        public override int GetHashCode()
        {
            // Every instance hashes to 0, so hashing never contradicts Equals on the mutable pair.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // An exact type test sends subclasses and unrelated types to base.Equals, so only a
            // PrincipalDistanceVariable2 is compared by its pair.
            if (obj.GetType() != typeof(PrincipalDistanceVariable2))
            {
                return base.Equals(obj);
            }
            PrincipalDistanceVariable2 other = (PrincipalDistanceVariable2)obj;
            if (!this.distance.Equals(other.distance))
            {
                return false;
            }
            return true;
        }


        public static bool operator ==(PrincipalDistanceVariable2 left, PrincipalDistanceVariable2 right)
        {
            // The object casts compare references directly and avoid recursing into this operator;
            // two nulls are equal, one null is not.
            if ((object)left == null)
            {
                return (object)right == null;
            }
            return left.Equals(right);
        }

        public static bool operator !=(PrincipalDistanceVariable2 left, PrincipalDistanceVariable2 right)
        {
            return !(left == right);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes just the pair, which is the single value ParseBinaryStream expects to
                // read back.
                this.distance.ToBinaryStream(writer);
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
                // Parsed becomes Complete only if UnPack returns normally; otherwise it becomes
                // Failed and the exception is rethrown unchanged.
                Globals.UnPack<ValuePair>(reader, out this.distance);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}

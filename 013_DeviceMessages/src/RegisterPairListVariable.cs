/*
 * Holds an array of RegisterEntry items under fixed id 6930, category 1 and interface id 27. The
 * array is written by its own ToBinaryStream and read back with Globals.UnPack, which also decides
 * whether Parsed ends as Complete or Failed. Equality defers to the array's Equals, and both
 * operators route through it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [VariableAttribute]
    class RegisterPairListVariable : VariableType
    {
        private TArray<RegisterEntry> dataRegisterPairs;
        /// <summary>
        /// Must stay equal to the literal that Variable_Id returns.
        /// </summary>
        public const ushort RegisterPairListId = 6930;
        public RegisterPairListVariable() {
            // Starts empty so a new instance can be written or compared before any entries are
            // set.
            this.dataRegisterPairs = new TArray<RegisterEntry>();
        }

        /// <summary>
        /// Stores the given array as is, with no null check.
        /// </summary>
        public RegisterPairListVariable(TArray<RegisterEntry> dataRegisterPairs) {
            this.dataRegisterPairs = dataRegisterPairs;
        }

        /// <summary>
        /// Get and set go through TArray's explicit conversions to and from RegisterEntry[].
        /// </summary>
        public RegisterEntry[] DataRegisterPairs {
            get { return (RegisterEntry[])this.dataRegisterPairs; }
            set { this.dataRegisterPairs = (TArray<RegisterEntry>)value; }
        }

        public override ushort Variable_Id {
            get { return 6930; }
        }
        public override ushort Category {
            get { return 1; }
        }
        public override byte Func_InterfaceId {
            get { return 27; }
        }

        public override int GetHashCode() {
            return 0;
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            // Requires this exact type; RegisterPairArrayVariable with the same entries is not
            // matched here and goes to the base comparison.
            if (obj.GetType() == typeof(RegisterPairListVariable)) {
                RegisterPairListVariable other = (RegisterPairListVariable)obj;
                if (this.dataRegisterPairs.Equals(other.dataRegisterPairs)) {
                    return true;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(RegisterPairListVariable a, RegisterPairListVariable b) {
            // Casting to object avoids calling this operator again. Two nulls are equal.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(RegisterPairListVariable a, RegisterPairListVariable b) {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.dataRegisterPairs.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // If the read throws, the status becomes Failed and the exception is rethrown;
                // Complete is set only after a full read.
                Globals.UnPack<TArray<RegisterEntry>>(reader, out this.dataRegisterPairs);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}

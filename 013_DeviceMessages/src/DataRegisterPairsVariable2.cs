/*
 * Holds one variable, an array of RegisterEntry items, under fixed id 6927, category 1 and
 * interface id 27, and moves it to and from a binary stream. ToBinaryStream writes the array
 * through the array's own writer. ParseBinaryStream reads it back with Globals.UnPack and sets the
 * inherited Parsed status. Equals compares the arrays, and the == and != operators both route
 * through Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [VariableAttribute]
    class DataRegisterPairsVariable2 : VariableType
    {
        /// <summary>
        /// Starts empty from the parameterless constructor. The other constructor stores whatever
        /// is passed, so a null here makes Equals and ToBinaryStream throw NullReferenceException.
        /// </summary>
        private TArray<RegisterEntry> dataRegisterPairs;
        /// <summary>
        /// Must stay equal to the literal that Variable_Id returns.
        /// </summary>
        public const ushort DataRegisterPairsId = 6927;
        public DataRegisterPairsVariable2() {
            this.dataRegisterPairs = new TArray<RegisterEntry>();
        }

        public DataRegisterPairsVariable2(TArray<RegisterEntry> dataRegisterPairs) {
            this.dataRegisterPairs = dataRegisterPairs;
        }

        /// <summary>
        /// Each get and set converts through TArray's explicit conversions to and from
        /// RegisterEntry[].
        /// </summary>
        public RegisterEntry[] DataRegisterPairs {
            get { return (RegisterEntry[])this.dataRegisterPairs; }
            set { this.dataRegisterPairs = (TArray<RegisterEntry>)value; }
        }

        public override ushort Variable_Id {
            get { return 6927; }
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
            // An exact type match is required, so an instance of a derived type falls through to
            // the base comparison.
            if (obj.GetType() == typeof(DataRegisterPairsVariable2)) {
                DataRegisterPairsVariable2 other = (DataRegisterPairsVariable2)obj;
                // The result depends entirely on TArray's own Equals.
                if (this.dataRegisterPairs.Equals(other.dataRegisterPairs)) {
                    return true;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(DataRegisterPairsVariable2 a, DataRegisterPairsVariable2 b) {
            // Casting to object keeps this operator from calling itself. A non-null a with a null
            // b reaches Equals, which returns false.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(DataRegisterPairsVariable2 a, DataRegisterPairsVariable2 b) {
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
                Globals.UnPack<TArray<RegisterEntry>>(reader, out this.dataRegisterPairs);
                // Complete is set only after the whole array has been read. On any exception the
                // status becomes Failed and the exception is rethrown unchanged.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}

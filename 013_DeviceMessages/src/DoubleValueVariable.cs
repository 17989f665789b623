/*
 * Wraps one 64-bit floating value under fixed id 6931, category 16 and interface id 27, with a
 * default of 0.2 when built empty. The value is written with its own ToBinaryStream and read back
 * with Globals.UnPack. The inherited Parsed status reports whether the read completed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [VariableAttribute]
    class DoubleValueVariable : VariableType
    {
        private TD64 value;
        /// <summary>
        /// Kept equal to the literal returned by Variable_Id.
        /// </summary>
        public const ushort ValueId = 6931;
        public DoubleValueVariable() {
            this.value = new TD64(0.2);
        }

        public DoubleValueVariable(TD64 value) {
            this.value = value;
        }

        public TD64 Value {
            get { return this.value; }
            set { this.value = value; }
        }

        public override ushort Variable_Id {
            get { return 6931; }
        }
        public override ushort Category {
            get { return 16; }
        }
        public override byte Func_InterfaceId {
            get { return 27; }
        }

        public override int GetHashCode() {
            return 0;
        }

        /// <summary>
        /// Equality is decided by TD64's own Equals on the wrapped value. Objects of another exact
        /// type go to the base comparison.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (obj.GetType() == typeof(DoubleValueVariable)) {
                DoubleValueVariable other = (DoubleValueVariable)obj;
                if (this.value.Equals(other.value)) {
                    return true;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(DoubleValueVariable a, DoubleValueVariable b) {
            // Null on both sides counts as equal; a null left side against a non-null right side
            // does not.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(DoubleValueVariable a, DoubleValueVariable b) {
            return !(a == b);
        }

        /// <summary>
        /// Exceptions from the writer are rethrown unchanged, with their stack trace.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.value.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // Complete is recorded only after the value has been read. Any exception marks the
                // status Failed and propagates to the caller.
                Globals.UnPack<TD64>(reader, out this.value);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}

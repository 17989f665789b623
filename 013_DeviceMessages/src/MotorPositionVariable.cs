/*
 * Carries a single ValuePair as a motor position under fixed id 6933, category 1 and interface id
 * 27. It writes the pair with the pair's own serializer and reads it back with Globals.UnPack.
 * Equality compares just that pair, and the Parsed status records whether the last read finished.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [VariableAttribute]
    class MotorPositionVariable : VariableType
    {
        private ValuePair motorPosition;
        /// <summary>
        /// Must stay equal to the literal returned by Variable_Id.
        /// </summary>
        public const ushort MotorPositionId = 6933;
        public MotorPositionVariable() {
            // A default pair means a new instance can be serialized before any position is set.
            this.motorPosition = new ValuePair();
        }

        /// <summary>
        /// The given pair is stored by reference without a null check, so a null makes Equals and
        /// ToBinaryStream throw.
        /// </summary>
        public MotorPositionVariable(ValuePair motorPosition) {
            this.motorPosition = motorPosition;
        }

        public ValuePair MotorPosition {
            get { return this.motorPosition; }
            set { this.motorPosition = value; }
        }

        public override ushort Variable_Id {
            get { return 6933; }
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
            // Requires the exact type; other types fall back to the base comparison.
            if (obj.GetType() == typeof(MotorPositionVariable)) {
                MotorPositionVariable other = (MotorPositionVariable)obj;
                if (this.motorPosition.Equals(other.motorPosition)) {
                    return true;
                }
                return false;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(MotorPositionVariable a, MotorPositionVariable b) {
            // The object cast skips this overload so the check does not recurse. Two nulls are
            // equal.
            if ((object)a == null) {
                if ((object)b == null) {
                    return true;
                }
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(MotorPositionVariable a, MotorPositionVariable b) {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                // Writing is delegated wholly to ValuePair, and any exception is rethrown
                // unchanged.
                this.motorPosition.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                // Parsed becomes Complete only when the pair has been read; otherwise it becomes
                // Failed and the exception propagates.
                Globals.UnPack<ValuePair>(reader, out this.motorPosition);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
